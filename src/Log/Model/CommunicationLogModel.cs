using System;

namespace IO_RS485.Log.Model
{
    /// <summary>
    /// One communication log entry.
    /// </summary>
    public class CommunicationLogModel
    {
        public DateTime Time { get; set; }
        public LogType Type { get; set; }
        public String Message { get; set; }

        public override string ToString()
        {
            return Time.ToString("HH:mm:ss.fff") + " " + Type.Enum + ": " + Message;
        }
    }
}
