using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuataVex.WPF_UI;

namespace QuataVex
{
    /// <summary>
    /// Lists the workbooks published on the server; those downloaded with "Open Excel" open in
    /// Excel when the dialog closes.
    /// </summary>
    public partial class WBExplorer : LanrirelFormUI
    {
        private readonly WorkBookData workBookData;

        public WBExplorer()
        {
            InitializeComponent();
            workBookData = new WorkBookData();
            foreach (WorkBookData.WBDetail detail in workBookData.WBDetails)
            {
                var entry = new UC_WbExplorer();
                entry.OpenExcelControl(detail);
                flpWorkbooks.Controls.Add(new ElementHost { Child = entry, Size = new System.Drawing.Size(400, 150) });
            }
        }

        private void WBExplorer_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (WorkBookData.WBDetail detail in workBookData.WBDetails)
            {
                if (detail.LocalFileName != null)
                {
                    Applife.ExcelApp.Workbooks.Open(detail.LocalFileName);
                }
            }
        }
    }
}
