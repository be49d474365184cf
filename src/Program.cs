using System;
using System.Windows.Forms;
using IO_RS485.Database.Controller;

namespace IO_RS485
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The shipped database is plain; the first start encrypts it.
            RegisterDatabaseController.Encrypt();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IORS485Form());
        }
    }
}
