/*
 * Holds one Register row as the database layer reads it: name, interval and block IDs, read
 * interval, and lists of address and access IDs. It compares equal to a string by name and prints
 * its fields through ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IO_RS485.Database.Model
{
    public class RegisterModel : IEquatable<String>
    {
        public String Name { get; set; }

        public int IntervalID { get; set; }

        public List<int> AddressIDList { get; set; }

        public List<int> AccessIDList { get; set; }

        public int ReadInterval { get; set; }

        public int BlockID { get; set; }

        public RegisterModel()
        {
            // Both lists start empty, so the database reader can append IDs without a null check.
            AddressIDList = new List<int>();
            AccessIDList = new List<int>();
        }

        /// <summary>
        /// Compares Name to the argument with ordinal, case-sensitive equality; a null argument
        /// throws NullReferenceException, and a null Name gives false.
        /// </summary>
        public bool Equals(String ParameterName)
        {
            if (ParameterName.Equals(Name))
                return true;
            else
                return false;
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder("Name: " + Name + ", IntervalID: " + IntervalID + ", AddressIDList: [ ");

            foreach (int AddressID in AddressIDList)
            {
                result.Append(AddressID + " ");
            }

            result.Append("], AccessIDList: [ ");

            foreach (int AccessID in AccessIDList)
            {
                result.Append(AccessID + " ");
            }

            result.Append("], , ReadInterval: " + ReadInterval);

            return result.ToString();
        }
    }
}
