/*
 * Lets the user pick a server address and checks that it answers before it becomes
 * Applife.ServiceBaseUrl. The form closes on success and shows the error text otherwise.
 */
using System;
using System.Windows.Forms;

using System.Net;
using System.IO;


namespace QuataVex
{
    public partial class Connect : LanrirelFormUI
    {
        public Connect()
        {
            InitializeComponent();
           
           
            // Hands this form to the hosted WPF control through FormsWindow.
            QuataVex.WPF_UI.UC_CoonectServer uc = (WPF_UI.UC_CoonectServer)elementHost2.Child;
            uc.FormsWindow = this;
        }
        

        private void Connect_Load(object sender, EventArgs e)
        {
            // Preselects the first listed address, so Connect works without typing.
            cmbConnectionLink.SelectedIndex = 0;
            
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {

            try
            {
                // Runs the same probe as Applife.ConnectWithServer, but a failure is shown in
                // lblConnectionMsg and the form stays open.
                Uri url = new Uri(cmbConnectionLink.Text);
                HttpWebRequest webrequest = (HttpWebRequest)HttpWebRequest.Create(url);
                webrequest.AllowAutoRedirect = false;
                webrequest.Method = "GET";

                WebResponse res = webrequest.GetResponse();
                res.Close();
                Applife.ServiceBaseUrl = url;

                this.Close();
            }
            catch (Exception ex) 
            {
                lblConnectionMsg.Text = ex.Message;
                return;
            }
          }

      

        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }
    }
}
