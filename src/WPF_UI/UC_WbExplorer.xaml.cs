/*
 * Shows one workbook's category, name and description, and downloads its file when the button is
 * clicked. OpenExcelControl must be called first so WorkBookData is set. The download result is
 * stored on that same WBDetail object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using QuataVex.APIGateway;

using MessageBox = System.Windows.MessageBox;

namespace QuataVex.WPF_UI
{
    /// <summary>
    /// Interaction logic for UC_WbExplorer.xaml
    /// </summary>
    public partial class UC_WbExplorer : UserControl
    {
        public UC_WbExplorer()
        {

            InitializeComponent();
        }
        public void OpenExcelControl(WorkBookData.WBDetail wbdetail)
        {
            WorkBookData = wbdetail;
            InitializeComponent();
            this.lblCategory.Content = wbdetail.Category;
            this.lblName.Content = wbdetail.Name;
            this.lblDesc.Content = wbdetail.Description;
            // Setting DataContext lets bindings on the button in the markup read the workbook
            // detail.
            this.btnOpenExcel.DataContext = WorkBookData;
        }

        public WorkBookData.WBDetail WorkBookData { get; set; }


        private void btnOpenExcel_Click(object sender, EventArgs e)
        {
            QuataVex.APIGateway.WebAPI myWebAPIProxy = new QuataVex.APIGateway.WebAPI();
            // The file is requested by id, and the returned string is stored in LocalFileName on
            // the shared WBDetail, so other holders of that object see it.
            WorkBookData.LocalFileName = myWebAPIProxy.DownloadFile(WorkBookData.id);
        }
    }
}
