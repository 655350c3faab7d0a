using System.Reflection;

namespace QuataVex
{
    /// <summary>
    /// Shows the add-in's name and version.
    /// </summary>
    public partial class AboutBoxLanrirel : LanrirelFormUI
    {
        public AboutBoxLanrirel()
        {
            InitializeComponent();
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            this.Text = "About " + assemblyName.Name;
            this.lblProductName.Text = assemblyName.Name;
            this.lblVersion.Text = "Version " + assemblyName.Version;
        }
    }
}
