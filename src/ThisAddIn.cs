using QuataVex.ETL;

namespace QuataVex
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Shares the Excel instance and creates the task panes; the ETL pane comes last, because
        /// it needs WPF.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Applife.ExcelApp = Application;
            Applife.Browser = new UserControlWebForm();
            CustomTaskPanes.Add(Applife.Browser, "Browser").Visible = true;
            AddETLPane();
        }

        /// <summary>
        /// A method of its own, so that a runtime without WPF fails here, after the rest of the
        /// startup has run.
        /// </summary>
        private void AddETLPane()
        {
            Applife.ETLPane = new ExcelETLPane();
            Applife.ETLPane.TaskPaneBrowser = CustomTaskPanes.Add(Applife.ETLPane, "ETL");
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }
    }
}
