using Xunit.Runner.InProc.SystemConsole;

namespace IO_RS485.Tests
{
    internal static class TestsEntryPoint
    {
        /// <summary>
        /// The runner's generated entry point queues a thread-pool wait for foreground threads once
        /// the tests are done; under Mono that wait races the runtime's shutdown and aborts the
        /// process. The threads the program starts are background threads, so the run goes without it.
        /// </summary>
        public static int Main(string[] args)
        {
            using (ConsoleRunner Runner = new ConsoleRunner(args))
                return Runner.EntryPoint().GetAwaiter().GetResult();
        }
    }
}
