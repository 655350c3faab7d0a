/*
 * Keeps process-wide state for the add-in: the Excel application, its ETL pane and browser
 * control, and the service base address that WebAPI reads. ConnectWithServer probes a URL and
 * stores it as ServiceBaseUrl only after a response arrives. LanrirelFormUI gives derived forms a
 * shared font, icon, background and centred start position.
 */
using QuataVex.APIGateway;
using QuataVex.ETL;
using QuataVex.Resources;
using QuataVex.WPF_UI;
using System;

using System.Net;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
namespace QuataVex
{
    public static class Applife
    {
        private static Excel.Application excelApplicationInstance;
        public static Excel.Application ExcelApp {
            get { return excelApplicationInstance; }
            set { excelApplicationInstance = value; }
        }

        private static ExcelETLPane excelETLpane = null;
        /// <summary>
        /// Reads through ExcelApp, so ExcelApp must be assigned first or this throws
        /// NullReferenceException.
        /// </summary>
        public static Excel.Worksheet ActiveSheet { get { return ExcelApp.ActiveSheet; } }
        public static ExcelETLPane ETLPane { get { return excelETLpane; } set { excelETLpane = value; } }
        private static UserControlWebForm webform = null;
        public static UserControlWebForm Browser { get { return webform; } set { webform = value; } }
        private static Uri backendurl = null;
        public static Uri ServiceBaseUrl { get { return backendurl; } set { backendurl = value; } }
        public static string WBUploadUrl { get { return "ASPNET/WBUpload.aspx"; } }

        public static bool ConnectWithServer(string urlString)
        {
            try
            {
                Uri url = new Uri(urlString);
                HttpWebRequest webrequest = (HttpWebRequest)HttpWebRequest.Create(url);
                // Redirects are not followed, so the probe reaches exactly the given address.
                webrequest.AllowAutoRedirect = false;
                webrequest.Method = "GET";
                
                // Throws on an unreachable host or an error status code, and the catch below
                // rethrows it, so the caller sees the failure and ServiceBaseUrl keeps its earlier
                // value.
                WebResponse res = webrequest.GetResponse();
                res.Close();
                ServiceBaseUrl = url;

                return true;

            }
            catch (Exception e)
            {
                throw e;
            }
            

        }

       
    }

    /// <summary>
    /// Common form UI for microsoft.winform
    /// </summary>
    public class LanrirelFormUI : System.Windows.Forms.Form
    {

        /// <summary>
        /// Derived forms such as Connect get this styling first, because the base constructor runs
        /// before their own InitializeComponent.
        /// </summary>
        public LanrirelFormUI()
        {
            this.ForeColor = System.Drawing.Color.Red;
            this.FontHeight = 84;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            Icon = QuataVex.Resources.ResourceImages.Logo_BG;
            this.BackgroundImage = ResourceImages.bgstrip_lightblue;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
