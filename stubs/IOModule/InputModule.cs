// Stand-in for the input module's firmware: its holding registers, its 32 inputs and its
// answers to Modbus RTU frames (0x03 read holding registers, 0x06 write single register).
using System;
using System.Diagnostics;

namespace IOModule
{
    public class InputModule
    {
        // Register map (addresses as the program's register database names them).
        public const int PRODUCT_ID = 9, HW_VERSION = 18, FW_VERSION = 19, BAUDRATE = 20, RESPONSE_DELAY = 21,
            WATCHDOG = 22, SESSION_TIMEOUT = 23, NUMBER_OF_INPUTS = 24, DEVICE_ADDRESS = 25, FW_UPTIME = 26,
            IN015_STATE = 28, IN1631_STATE = 29, IN0 = 30, LOG_PASSWORD = 94, SET_PASSWORD = 102, REGISTER_COUNT = 110;

        private const int PASSWORD_WORDS = 8;

        private readonly ushort[] Registers = new ushort[REGISTER_COUNT];
        private readonly ushort[] Password;
        private readonly Stopwatch Uptime = Stopwatch.StartNew();
        private readonly Random Random = new Random();
        private readonly object Locker = new object();

        public InputModule(byte SlaveAddress, string Password)
        {
            // Serial number: seven zero words, then the bytes 12 and 34.
            Registers[8] = 12 << 8 | 34;
            Registers[PRODUCT_ID] = 42;
            Registers[HW_VERSION] = 123;
            Registers[FW_VERSION] = 145;
            Registers[BAUDRATE] = 192;
            Registers[RESPONSE_DELAY] = 10;
            Registers[WATCHDOG] = 30;
            Registers[SESSION_TIMEOUT] = 60;
            Registers[NUMBER_OF_INPUTS] = 32;
            Registers[DEVICE_ADDRESS] = SlaveAddress;
            this.Password = PasswordWords(Password);
        }

        /// <summary>
        /// Two characters a word, high byte first, zero-padded to eight words.
        /// </summary>
        public static ushort[] PasswordWords(string Password)
        {
            ushort[] Words = new ushort[PASSWORD_WORDS];
            for (int Idx = 0; Idx < Password.Length && Idx < 2 * PASSWORD_WORDS; Idx++)
                Words[Idx / 2] |= (ushort)(Password[Idx] << (Idx % 2 == 0 ? 8 : 0));
            return Words;
        }

        public ushort this[int Address]
        {
            get { lock (Locker) return Registers[Address]; }
        }

        public uint InputStates
        {
            get { lock (Locker) return (uint)(Registers[IN1631_STATE] << 16 | Registers[IN015_STATE]); }
        }

        public uint Counter(int Input)
        {
            lock (Locker) return (uint)(Registers[IN0 + 2 * Input] << 16 | Registers[IN0 + 2 * Input + 1]);
        }

        /// <summary>
        /// Advances the module's time: the uptime in seconds, and one input that changes state;
        /// a rising edge counts on that input's counter.
        /// </summary>
        public void Tick()
        {
            lock (Locker)
            {
                uint Seconds = (uint)Uptime.Elapsed.TotalSeconds;
                Registers[FW_UPTIME] = (ushort)(Seconds >> 16);
                Registers[FW_UPTIME + 1] = (ushort)Seconds;

                int Input = Random.Next(32);
                uint States = (uint)(Registers[IN1631_STATE] << 16 | Registers[IN015_STATE]) ^ (1u << Input);
                Registers[IN015_STATE] = (ushort)States;
                Registers[IN1631_STATE] = (ushort)(States >> 16);

                if ((States & (1u << Input)) != 0)
                {
                    uint Count = (uint)(Registers[IN0 + 2 * Input] << 16 | Registers[IN0 + 2 * Input + 1]) + 1;
                    Registers[IN0 + 2 * Input] = (ushort)(Count >> 16);
                    Registers[IN0 + 2 * Input + 1] = (ushort)Count;
                }
            }
        }

        /// <summary>
        /// The reply to an 8-byte request, or null where a module stays silent: another slave
        /// address, a bad CRC, an unknown function or registers beyond the map.
        /// </summary>
        public byte[] Answer(byte[] Request)
        {
            lock (Locker)
            {
                if (Request.Length != 8 || Crc(Request, 8) != 0 || Request[0] != Registers[DEVICE_ADDRESS])
                    return null;

                int Address = Request[2] << 8 | Request[3];
                int Value = Request[4] << 8 | Request[5];

                if (Request[1] == 0x03 && Value > 0 && Address + Value <= REGISTER_COUNT)
                {
                    byte[] Reply = new byte[5 + 2 * Value];
                    Reply[0] = Request[0];
                    Reply[1] = 0x03;
                    Reply[2] = (byte)(2 * Value);
                    for (int Idx = 0; Idx < Value; Idx++)
                    {
                        Reply[3 + 2 * Idx] = (byte)(Registers[Address + Idx] >> 8);
                        Reply[4 + 2 * Idx] = (byte)Registers[Address + Idx];
                    }
                    return WithCrc(Reply);
                }

                if (Request[1] == 0x06 && Address < REGISTER_COUNT)
                {
                    byte[] Reply = (byte[])Request.Clone();
                    if (!Write(Address, (ushort)Value))
                    {
                        // A refused write echoes the request with its value bytes inverted.
                        Reply[4] = (byte)~Request[4];
                        Reply[5] = (byte)~Request[5];
                    }
                    return WithCrc(Reply);
                }

                return null;
            }
        }

        private bool Write(int Address, ushort Value)
        {
            if (Address >= LOG_PASSWORD && Address < LOG_PASSWORD + PASSWORD_WORDS)
                return Value == Password[Address - LOG_PASSWORD];

            if (Address >= SET_PASSWORD && Address < SET_PASSWORD + PASSWORD_WORDS)
                Password[Address - SET_PASSWORD] = Value;
            else if (Address == DEVICE_ADDRESS && (Value < 1 || Value > 254))
                return false;
            else
                Registers[Address] = Value;

            return true;
        }

        private static byte[] WithCrc(byte[] Frame)
        {
            ushort Value = Crc(Frame, Frame.Length - 2);
            Frame[Frame.Length - 2] = (byte)Value;
            Frame[Frame.Length - 1] = (byte)(Value >> 8);
            return Frame;
        }

        /// <summary>
        /// Modbus CRC-16; over a frame that ends in its own CRC it gives 0.
        /// </summary>
        private static ushort Crc(byte[] Frame, int Length)
        {
            int Value = 0xFFFF;
            for (int Idx = 0; Idx < Length; Idx++)
            {
                Value ^= Frame[Idx];
                for (int Bit = 0; Bit < 8; Bit++)
                    Value = (Value & 1) != 0 ? (Value >> 1) ^ 0xA001 : Value >> 1;
            }
            return (ushort)Value;
        }
    }
}
