using System.Windows.Forms;
using Microsoft.Office.Tools;

namespace QuataVex.ETL
{
    /// <summary>
    /// Task pane that hosts the WPF ETL control.
    /// </summary>
    public partial class ExcelETLPane : UserControl
    {
        public ExcelETLPane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The task pane that shows this control.
        /// </summary>
        public CustomTaskPane TaskPaneBrowser { get; set; }
    }
}
