/*
 * Wraps one log-entry kind as an object and maps each kind to a Color: errors red, sent frames
 * blue, received frames green, and anything else black.
 */
using System.Drawing;

namespace IO_RS485.Log.Model
{
    /// <summary>
    /// Type of a communication log entry.
    /// </summary>
    public class LogType : ILogType<LogType.LogTypeEnum>
    {
        public LogTypeEnum Enum { get; set; }

        public LogType(LogTypeEnum TypeEnum)
        {
            Enum = TypeEnum;
        }

        /// <summary>
        /// Looks only at its argument and never at Enum, so a caller passes the kind it wants
        /// coloured. Information, and any value outside the four named ones, falls through to
        /// black.
        /// </summary>
        public Color ColorByEnum(LogTypeEnum TypeEnum)
        {
            switch (TypeEnum)
            {
                case LogTypeEnum.Error:
                    return Color.Red;
                case LogTypeEnum.SentFrame:
                    return Color.Blue;
                case LogTypeEnum.ReceivedFrame:
                    return Color.Green;
                default:
                    return Color.Black;
            }
        }

        public enum LogTypeEnum
        {
            Error = 0,
            Information = 1,
            SentFrame = 2,
            ReceivedFrame = 3
        }
    }
}
