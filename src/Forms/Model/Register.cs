/*
 * Describes one register for the forms layer: its addresses, limits, default, access kinds,
 * display format, read interval, block number and current value, both as an integer and as BCD
 * text. The constructor leaves the lists empty and the value zero, so a new instance can be filled
 * piece by piece and printed at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using IO_RS485.Database.Model;

namespace IO_RS485.Forms.Model
{
    public class Register
    {
        public String RegisterName { get; set; }

        public List<RegisterAddress> AddressList { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int DefaultValue { get; set; }

        public List<RegisterAccessType> RegisterAccess { get; set; }

        public FormatType Format { get; set; }

        public Type Type { get; set; }

        public int ReadInterval { get; set; }

        public int BlockNumber { get; set; }

        private Timer ReadTimer { get; set; }

        public int Value { get; set; }

        public StringBuilder ValueBCD { get; set; }

        public Register()
        {
            /* Creates timer. */
            ReadTimer = new Timer();

            /* Creates instance of address list. */
            AddressList = new List<RegisterAddress>();

            /* Creates instance of register access list*/
            RegisterAccess = new List<RegisterAccessType>();

            /* Sets format type*/
            Format = FormatType.NORMAL;

            /* Sets register value to default. */
            Value = 0;

            /* Sets register value to default. */
            ValueBCD = new StringBuilder();
        }

        /// <summary>
        /// Lists each address and access through their own ToString, then the read interval and
        /// block number; Format, Value and ValueBCD are not included.
        /// </summary>
        public override String ToString()
        {
            StringBuilder RegisterDescription = new StringBuilder("Register name: " + RegisterName + " Register addresses: [ ");

            foreach (RegisterAddress Address in AddressList)
            {
                RegisterDescription.Append(Address + " ");
            }

            RegisterDescription.Append("], Minimum value: " + MinValue + ", Maximum value: " + MaxValue + ", Default value: " + DefaultValue + ", Register accesses: [ ");

            foreach (RegisterAccessType Access in RegisterAccess)
            {
                RegisterDescription.Append(Access + " ");
            }

            RegisterDescription.Append("], Read interval: " + ReadInterval);

            RegisterDescription.Append(", Read block ID: " + BlockNumber);

            return RegisterDescription.ToString();
        }

        /// <summary>
        /// READ and WRITE use the values 1 and 2, so a zero RegisterAccessType matches neither.
        /// </summary>
        public enum RegisterAccessType  {
            READ = 1,     /* Readable. */
            WRITE = 2,    /* Writeable. */ 
        }
        /// <summary>
        /// BCD is 0, so default(FormatType) is BCD; the constructor sets NORMAL explicitly for new
        /// registers.
        /// </summary>
        public enum FormatType
        {
            BCD = 0,      /* Format type is BCD. */
            NORMAL = 1    /* Format type is NORMAL. */
        }
    }
}
