// Stand-in for the input module: the console entry point.
using System;
using System.Threading;

namespace IOModule
{
    public static class Program
    {
        private const string USAGE = "usage: IOModule.exe [--tcp PORT] [--serial PATH] [--address N] [--password TEXT]\n"
            + "  serves TCP on 127.0.0.1:PORT and/or the serial PATH; address 254 and password 1234 unless given";

        public static int Main(string[] Args)
        {
            int? TcpPort = null;
            string SerialPath = null, Password = "1234";
            byte Address = 254;

            try
            {
                for (int Idx = 0; Idx < Args.Length; Idx += 2)
                {
                    string Value = Args[Idx + 1];
                    switch (Args[Idx])
                    {
                        case "--tcp": TcpPort = int.Parse(Value); break;
                        case "--serial": SerialPath = Value; break;
                        case "--address": Address = byte.Parse(Value); break;
                        case "--password": Password = Value; break;
                        default: throw new ArgumentException(Args[Idx]);
                    }
                }
                if (TcpPort == null && SerialPath == null)
                    throw new ArgumentException("nothing to serve");
            }
            catch (Exception EX) when (EX is ArgumentException || EX is FormatException || EX is OverflowException || EX is IndexOutOfRangeException)
            {
                Console.Error.WriteLine(EX.Message + "\n" + USAGE);
                return 2;
            }

            using (ModuleServer Server = new ModuleServer(new InputModule(Address, Password), TcpPort, SerialPath))
            {
                Console.WriteLine("IO module at address {0}{1}{2}", Address,
                    TcpPort == null ? "" : ", TCP 127.0.0.1:" + Server.TcpPort,
                    SerialPath == null ? "" : ", serial " + SerialPath);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
