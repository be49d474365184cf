/*
 * Tracks two groups of 16 inputs and appends a line to a log file whenever a group's value
 * changes, followed by one line per input that flipped. A single instance is reached through
 * Instance. InputStateHandlerInit must run before the setters, since it resets both states to zero
 * and picks a log file in the working directory named after the current time. Writes are
 * serialized by a static lock, and the file is opened and closed for each change.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace IO_RS485.Forms.Model
{
    public class InputStateHandler
    {
        private static Object Locker = new Object();

        private static InputStateHandler instance = null;

        public static InputStateHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new InputStateHandler();
                }
                return instance;
            }
        }

        private int IN015State;

        private int IN1631State;

        private string LogFilePath;

        public void InputStateHandlerInit()
        {
            IN015State = IN1631State = 0;

            LogFilePath = Directory.GetCurrentDirectory() + "\\IO-RS485_input_log_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".LOG";
        }

        public void SetIN015State(int IN015StateTemp)
        {
            // Nothing is logged when the value is unchanged; after Init the baseline is 0, so the
            // first non-zero value logs every set bit as 0-->1.
            if (IN015StateTemp != IN015State)
            {
                SaveNewState(0, IN015State, IN015StateTemp);

                IN015State = IN015StateTemp;
            }
        }

        public void SetIN1631State(int IN1631StateTemp)
        {
            if (IN1631StateTemp != IN1631State)
            {
                SaveNewState(1, IN1631State, IN1631StateTemp);

                IN1631State = IN1631StateTemp;
            }
        }

        private void SaveNewState(int InputGroup, int OldInputState, int NewInputState)
        {
            lock (Locker)
            {
                string DateFormat = "yyyy.MM.dd. HH:mm:ss";

                String logLine = DateTime.Now.ToString(DateFormat) + "\t" + 
                    (InputGroup == 0 ? "input 0-15: " : "input 16-31: ") + 
                    "old state:" + Convert.ToString(OldInputState, 2).PadLeft(16, '0') + 
                    ", new state:" + Convert.ToString(NewInputState, 2).PadLeft(16, '0');

                using (FileStream fileLogStream = new FileStream(LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Read))
                {
                    using (StreamWriter fileLogWriter = new StreamWriter(fileLogStream, Encoding.Unicode))
                    {
                        fileLogWriter.WriteLine(logLine);

                        for (int inputCounter = 0; inputCounter < 16; inputCounter++)
                        {
                            // XOR keeps only the bits that differ, and the shift binds tighter
                            // than &. Example: old 0b0101 and new 0b0110 give 0b0011, so inputs 0
                            // and 1 are listed, input 0 as 1-->0 and input 1 as 0-->1; in group 1
                            // they are numbered 16 and 17.
                            if (((OldInputState ^ NewInputState) & 1 << inputCounter) >= 1)
                            {
                                fileLogWriter.WriteLine("\t - Input " + (inputCounter + 16 * InputGroup) + " state changed: " + (((NewInputState & 1 << inputCounter) >= 1) ? "0-->1" : "1-->0"));
                            }
                        }
                    }
                }
            }
        }
    }
}
