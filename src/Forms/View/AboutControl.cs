using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace IO_RS485.Forms.View
{
    /// <summary>
    /// Shows the program's name and version, both read from the assembly.
    /// </summary>
    public partial class AboutControl : UserControl
    {
        private CultureInfo CultureInfo;

        public AboutControl(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            InitializeComponent();
            LoadResources();
        }

        private void LoadResources()
        {
            Assembly Assembly = Assembly.Load("IO_RS485");
            ResourceManager ResourceManager = new ResourceManager("IO_RS485.Language.MainForm.MainForm", Assembly);

            ProductNameL.Text = Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            VersionL.Text = ResourceManager.GetString(VersionL.Name, CultureInfo) + " " + Assembly.GetName().Version;
        }

        public void ReloadResources(CultureInfo CultureInfo)
        {
            this.CultureInfo = CultureInfo;
            LoadResources();
        }
    }
}
