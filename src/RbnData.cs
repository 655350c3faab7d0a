/*
 * Keeps every custom ribbon group hidden until the Connect dialog leaves a server address in
 * Applife.ServiceBaseUrl, then reveals them. The handlers then work on
 * Applife.ExcelApp.ActiveWorkbook. They save it under a time-stamped name and upload it through
 * WorkBookData, rewrite its data connections to an OLAP source, and pass pivot writeback and save
 * requests to PivotDetect. They also toggle the field list and the ETL task pane, and inject and
 * run a VBA module. Shared state lives in Applife, so most handlers expect a prior connection and
 * an open workbook.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Excel;
using QuataVex.ETL;
using System.Reflection;
using QuataVex.Pivot;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;

namespace QuataVex
{
    public partial class RbnData : RibbonBase
    {
        
        public RbnData()
            : base(Globals.Factory.GetRibbonFactory())
        {
            // Creates the controls declared in RbnData.Designer.cs; nothing on the ribbon can be
            // touched before this runs.
            InitializeComponent();
        }

        private void RbnData_Load(object sender, RibbonUIEventArgs e)
        {
            // Do load activity
            this.btnConnect.Label = "Connect";
            this.btnConnect.ScreenTip = "";
            // The local-server icon marks the disconnected state; btnConnect_Click swaps it for
            // the remote icon.
            this.btnConnect.Image = QuataVex.Resources.ResourceImages.server_Local_32xLG;

            //Hide all custom ribbon group
            grpWB.Visible = false;
            grpETL.Visible = false;
            grpSystemModel.Visible = false;
            grpWbAction.Visible = false;
            
        }

        private void btnConnect_Click(object sender, RibbonControlEventArgs e)
        {
            // Initiate connection

            var cnDlg = new Connect();
            // ShowDialog blocks until the Connect form closes, so the check below sees whatever
            // address it stored; if it is still null, the ribbon stays in its disconnected state.
            cnDlg.ShowDialog();

            // Show status connected 
            if (Applife.ServiceBaseUrl != null)
            {
                btnConnect.Label = "Connected";
                // The tooltip shows the full server URI, so the user can see which service they
                // are connected to.
                btnConnect.ScreenTip = Applife.ServiceBaseUrl.AbsoluteUri;
                btnConnect.Image = QuataVex.Resources.ResourceImages.server_Remote_32xLG;

                // Show custom ribbon groups
                grpWB.Visible = true;
                grpSystemModel.Visible = true;
                grpETL.Visible = true;
                grpWbAction.Visible = true;
            }             
        }
        
        private void pkgbtn_Click(object sender, RibbonControlEventArgs e)
        {
            MessageBox.Show("Test");
        }

        private void btnPvtdetect_Click(object sender, RibbonControlEventArgs e)
        {
            // The count is taken before any connection below is rewritten.
            MessageBox.Show(" Pivote connection count : " + Applife.ExcelApp.ActiveWorkbook.Connections.Count);

            var wb = Applife.ExcelApp.ActiveWorkbook;
            var pc = Applife.ExcelApp.ActiveWorkbook.PivotCaches();            
            pc.Create(XlPivotTableSourceType.xlExternal, Type.Missing, Type.Missing);

            var cmgr =  new ConnectionsManager();

            var connections = cmgr.GetConnection(wb);
            // Targets the MSOLAP provider on the local machine with Windows integrated security;
            // every ODBC and OLE DB connection gets this same string.
            var olapConnectionString = "OLEDB;Provider=MSOLAP.4;Integrated Security=SSPI;Persist Security Info=True;Initial Catalog=NAME;Data Source=localhost;MDX Compatibility=1;Safety Options=2;MDX Missing Member Mode=Error";            
            
            foreach (WorkbookConnection cn in wb.Connections )
            {
                // Text, web and other connections are left as they are.
                if (cn.Type == XlConnectionType.xlConnectionTypeODBC)
                {
                    cn.ODBCConnection.Connection = olapConnectionString;
                }
                else if (cn.Type == XlConnectionType.xlConnectionTypeOLEDB)
                {
                    // The connection is opened once its string is replaced.
                    cn.OLEDBConnection.Connection = olapConnectionString;
                    cn.OLEDBConnection.MakeConnection();
                }
            }

            // RefreshAll re-queries every connection, so pivots now pull data through the new
            // strings.
            wb.RefreshAll();

            foreach ( var cn in connections.Where(c => c.Type == XlConnectionType.xlConnectionTypeOLEDB || c.Type == XlConnectionType.xlConnectionTypeODBC) )
            {
                MessageBox.Show(" Pivote connection  : " + (cn.Type == XlConnectionType.xlConnectionTypeODBC ? cn.ODBCConnection.Connection : cn.OLEDBConnection.Connection));
            }
        }

        private static IEnumerable<PivotCache> GetPivotCaches(Microsoft.Office.Tools.Excel.Workbook workbook)
        {
            // Lazily wraps the COM collection as a typed sequence; caches are read only as the
            // caller enumerates.
            foreach (PivotCache pc in workbook.PivotCaches())
                yield return pc;
        }

        private void btnSaveWB_Click(object sender, RibbonControlEventArgs e)
        {
            string targetDir = GlobalSettings.WorkbookWorkingDir ;

            // Create a target file name.
            string fileName = string.Format("{0}\\wbm{1}.xlsx", targetDir , DateTime.Now.ToFileTime());

            // After SaveAs the workbook is bound to the new file; Close then ends the session, so
            // the upload reads the saved file from disk.
            Applife.ExcelApp.ActiveWorkbook.SaveAs(fileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            // Don't need the old workbook anymore.
            Applife.ExcelApp.ActiveWorkbook.Close(Missing.Value, Missing.Value, Missing.Value);

            // The workbook is already closed here, so cancelling this dialog leaves the file saved
            // locally but never uploaded.
            var frm = new WBPublish();
            DialogResult res =  frm.ShowDialog( );
            if (res == System.Windows.Forms.DialogResult.OK)
            {
                var wbD = new WorkBookData();
                // The full local path goes into the details the form collected, and these travel
                // with the upload.
                frm.WBDetail.FileName = fileName;
                wbD.UploadWB(fileName, frm.WBDetail);

                MessageBox.Show("Workbook saved successfuly!");
            }

        }

        private void btnOpenWB_Click(object sender, RibbonControlEventArgs e)
        {
            var frm = new WBExplorer();
            frm.ShowDialog();

            // The action group is shown whatever the explorer dialog returned.
            grpWbAction.Visible = true;

            frm.Focus();
        }

        private void OpenDesignerLink(object sender, RibbonControlEventArgs e)
        {
            var pkgUrl = Applife.ServiceBaseUrl.AbsoluteUri;
            RibbonButton btn = (RibbonButton)sender;
            // The button's Tag is appended directly to the base URI, so each designer button must
            // carry a path relative to the server root.
            Applife.Browser.LoadUrl(pkgUrl + btn.Tag);
            Applife.Browser.Focus();            
        }

        private void btnAbout_Click(object sender, RibbonControlEventArgs e)
        {
            var frm = new AboutBoxLanrirel();
            frm.ShowDialog();
        }

        private void btnShowConnection_Click(object sender, RibbonControlEventArgs e)
        {
            if (Applife.ServiceBaseUrl != null)            
                MessageBox.Show(Applife.ServiceBaseUrl.AbsoluteUri);
            else
                MessageBox.Show("Not connected");
        }


        #region WorkBOOK SETTING

        // Record Macro
        private void btnRecord_Click(object sender, RibbonControlEventArgs e)
        {

            var activeWBk = Applife.ExcelApp.ActiveWorkbook;

            System.Text.StringBuilder CodeString = new System.Text.StringBuilder();
            // Builds a one-line VBA Sub, with "\n" separating the code lines.
            CodeString.Append("Sub buttonName_Click()\n");
            CodeString.Append("\tmsgbox \"buttonName\"\n");
            CodeString.Append("End Sub");
            // Reading VBProject throws unless Excel trusts programmatic access to the VBA project.
            Microsoft.Vbe.Interop.VBComponents components = activeWBk.VBProject.VBComponents;
            Microsoft.Vbe.Interop.VBComponent component;

            // this will create a new module
            component = activeWBk.VBProject.VBComponents.Add(
                Microsoft.Vbe.Interop.vbext_ComponentType.vbext_ct_StdModule);
            component.CodeModule.AddFromString(CodeString.ToString());
            // Walks every component, including the module just added, showing the code pane and
            // text of each one that is not empty.
            foreach (Microsoft.Vbe.Interop.VBComponent comp in components)
            {
                if (comp.CodeModule.CountOfLines > 0)
                {
                    comp.CodeModule.CodePane.Show();
                    string code = comp.CodeModule.get_Lines(1, comp.CodeModule.CountOfLines);
                    MessageBox.Show(code);
                }
            }
        }

        private void btnStop_Click(object sender, RibbonControlEventArgs e)
        {
            // Calls the macro by module name, so btnRecord must have run first and its module must
            // have received the default name Module1.
            Applife.ExcelApp.Run("Module1.buttonName_Click()");
        }
        #endregion

        #region Start Debug
        private void btnSave_Click(object sender, RibbonControlEventArgs e)
        {
            RibbonButton btn = (RibbonButton)sender;
            // The button's Tag selects what PivotDetect saves; a null Tag makes ToString throw.
            PivotDetect.ActivatePivotSave(btn.Tag.ToString());            
        }

        private void btnEdit_Click(object sender, RibbonControlEventArgs e)
        {
            PivotDetect.EnableWritebackPivot();
        }

        private void btnFieldList_Click(object sender, RibbonControlEventArgs e)
        {
            // The flag is on the workbook, so it applies to every pivot table in it.
            Applife.ExcelApp.ActiveWorkbook.ShowPivotTableFieldList = !Applife.ExcelApp.ActiveWorkbook.ShowPivotTableFieldList;
        }

        // Open DESIGNERS/Panels 
        private void btnShowPanel_Click(object sender, RibbonControlEventArgs e)
        {
            // Flips the shared ETL pane, so repeated clicks alternate between showing and hiding
            // it.
            Applife.ETLPane.TaskPaneBrowser.Visible =! Applife.ETLPane.TaskPaneBrowser.Visible;
        }
        #endregion
        
    }
}
