namespace QuataVex
{
    /// <summary>
    /// The add-in class that Excel creates: stores the application and the factory, then hooks
    /// the startup handlers.
    /// </summary>
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Microsoft.Office.Interop.Excel.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Excel.ApplicationFactory factory, Microsoft.Office.Interop.Excel.Application application)
        {
            this.Application = application;
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            this.InternalStartup();
        }
    }

    /// <summary>
    /// The add-in and the VSTO factory, for code that has no reference to either.
    /// </summary>
    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }
    }
}
