namespace IO_RS485.SQLite
{
    /// <summary>
    /// Modbus RTU CRC-16 (polynomial 0xA001, reflected, start value 0xFFFF).
    /// </summary>
    public static class CRC16
    {
        private static ushort Calculate(byte[] Frame, int Length)
        {
            ushort Crc = 0xFFFF;

            for (int Idx = 0; Idx < Length; Idx++)
            {
                Crc ^= Frame[Idx];
                for (int Bit = 0; Bit < 8; Bit++)
                    Crc = (ushort)(((Crc & 1) != 0) ? (Crc >> 1) ^ 0xA001 : Crc >> 1);
            }
            return Crc;
        }

        /// <summary>
        /// Writes the CRC of the first Length bytes into Frame[Length] (low byte) and
        /// Frame[Length + 1] (high byte).
        /// </summary>
        public static void SetCRC16(byte[] Frame, int Length)
        {
            ushort Crc = Calculate(Frame, Length);

            Frame[Length] = (byte)(Crc & 0xFF);
            Frame[Length + 1] = (byte)(Crc >> 8);
        }

        /// <summary>
        /// A frame followed by its own CRC gives a remainder of 0.
        /// </summary>
        public static bool CheckCRC16(byte[] Response)
        {
            return Calculate(Response, Response.Length) == 0;
        }
    }
}
