/*
 * Dialog content for connecting to a server, hosted inside a Windows Forms form that the host
 * assigns to FormsWindow. It lists connection URLs and appends and selects the last saved one. A
 * successful connect saves the URL to settings and closes the host form; a failure shows the error
 * text in a label.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace QuataVex.WPF_UI
{
    /// <summary>
    /// Interaction logic for UC_CoonectServer.xaml
    /// </summary>
    public partial class UC_CoonectServer : UserControl
    {
        private System.Windows.Forms.Form _FormsWindow;

        public UC_CoonectServer()
        {
            this.InitializeComponent();

            // Index 0 is selected first, so a default entry is chosen when no URL has been saved.
            this.cmbConnectionLink.SelectedIndex = 0;
            
            // A non-empty saved URL is appended on every construction and selected, even if the
            // list already contains it.
            if(ExcelSetting.Default.LastLoginURL0 != "")
            {
                int index = cmbConnectionLink.Items.Add(ExcelSetting.Default.LastLoginURL0);
                cmbConnectionLink.SelectedIndex = index;
            }
        }

        public System.Windows.Forms.Form FormsWindow
        {
            get
            {
                return _FormsWindow;
            }
            set
            {
                _FormsWindow = value;
            }
        }

        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The URL is saved and the form closed only when this call returns without
                // throwing.
                Applife.ConnectWithServer(cmbConnectionLink.Text);
                
                //Save Last Login
                ExcelSetting.Default.LastLoginURL0 = cmbConnectionLink.Text;
                ExcelSetting.Default.Save();

                // FormsWindow must have been set by the host before either button is clicked.
                FormsWindow.Close();
            }
            catch (Exception ex)
            {
                lblError.Content = ex.Message;
            }
        }


        private void btnCancel_Click_1(object sender, RoutedEventArgs e)
        {
            FormsWindow.Close();
        }

    }
}
