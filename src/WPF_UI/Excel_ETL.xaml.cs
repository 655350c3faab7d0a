/*
 * Loads the list of staging tables from the ETL endpoint into the combo box. It downloads the
 * selected table's rows into a new worksheet and uploads the active sheet's rows back. A table
 * must be loaded and selected before Download or Refresh will work. Download flattens the first
 * JSON array in the reply into a DataTable and binds it to a VSTO list object named after both the
 * table and the sheet. Upload and Refresh depend on that sheet name matching the list object name.
 * The last button asks the server to run an action over all tables and shows its reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using QuataVex.APIGateway;

using MessageBox = System.Windows.MessageBox;
using System.Data;
using Newtonsoft.Json;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json.Linq;
using System.ComponentModel.Design;





namespace QuataVex.WPF_UI
{
    /// <summary>
    /// Interaction logic for Excel_ETL.xaml
    /// </summary>
    public partial class Excel_ETL : UserControl
    {
        public Excel_ETL()
        {
            InitializeComponent();
        }

        #region Main Screen button events

        //This method will bring the list of tables to which we can read/write
        private void btnLoadTables_Click(object sender, RoutedEventArgs e)
        {
            //Step 1 : Get the list of tables 
            //Step 2 : Store them in name
            QuataVex.APIGateway.WebAPI myWebAPIProxy = new QuataVex.APIGateway.WebAPI();
            String SourceListJson;
            SourceListJson = myWebAPIProxy.GetData(myWebAPIProxy.apiETL_Excel);

            // The reply must be a top-level JSON array whose elements are objects carrying
            // DW_StagingTableName and ColumnList; any other shape makes this cast or the indexing
            // below throw.
            JArray SourceListJsonArray = (JArray)JsonConvert.DeserializeObject(SourceListJson, typeof(JArray));
            
            //clear the combobox
            cmbSourceData.Items.Clear();

            // Because the combo box was cleared first, reloading replaces the entries instead of
            // appending duplicates.
            foreach (JToken JtokOne in SourceListJsonArray)
            {
                // The table name added here later becomes SelectedValue, which Download uses as
                // the request key, the sheet name and the list object name.
                cmbSourceData.Items.Add(((JObject)JtokOne)["DW_StagingTableName"].ToString());
                JArray ClmList = ((JObject)JtokOne)["ColumnList"] as JArray;
                for (int i = 0; i < ClmList.Count(); i++)
                {
                    var stringVal = ((JValue)ClmList[i]).ToString();
                }
            }

            this.lblResult.Text = "Data source list updated";
        }
        //This method will convert the json résults to data table  
        public static DataTable ConvertJsonToDatatable(string jsonString)
        {
            // From Jtoke get JObject , Section to Datatable and append to final Jarray list
            JObject Jtoken = Newtonsoft.Json.Linq.JObject.Parse(jsonString);

            // Descendants walks the tree in document order, so the first array found is chosen;
            // for {"data":[{"a":1}],"x":[2]} that is the "data" array. If there is no array at
            // all, First throws InvalidOperationException.
            JToken jArr = Jtoken.Descendants().Where(x => x is JArray).First();
            
            // Create JArray From JToken
            JArray newJSon = new JArray();
            // Children<JObject> yields only object elements, so scalars or nested arrays inside
            // the chosen array produce no row.
            foreach (JObject jsonOBJ in jArr.Children<JObject>())
            {
                JObject jNew = new JObject();
                foreach (JProperty singleProp in jsonOBJ.Properties())
                {
                    // Only scalar values are kept, so each row is flat: {"a":1,"b":{"c":2}}
                    // becomes {"a":1}, and the nested "b" never becomes a column.
                    if (singleProp.Value is JValue)
                    {
                        jNew.Add(singleProp.Name, singleProp.Value);
                    }
                }
                newJSon.Add(jNew);
            }
            //Using newtonsoft  JsonConvert.DeserializeObject
            DataTable dataTable = JsonConvert.DeserializeObject<System.Data.DataTable>(newJSon.ToString());

            return dataTable;
        }

        // This method will get data from the web api and populate the procedure
        private void btnDownloadData_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // DownloadData has no error handling of its own, so any failure from an empty
                // selection, the web call, JSON parsing or Excel ends up in this handler.
                DownloadData();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Unable to return data. Please ensure that you select a valid workbook" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Adds a sheet named after the selected table and binds the table's rows to a list object
        /// of the same name, which Upload reads back.
        /// </summary>
        private void DownloadData()
        {
            QuataVex.APIGateway.WebAPI myWebAPIProxy = new QuataVex.APIGateway.WebAPI();
            // If nothing is selected, SelectedValue is null and ToString throws, which the caller
            // reports in a message box.
            string tableName = cmbSourceData.SelectedValue.ToString();
            DataTable dataTable = ConvertJsonToDatatable(myWebAPIProxy.GetData(myWebAPIProxy.apiETL_Excel, tableName));

            Excel.Worksheet newSheet = Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets.Add();
            // Excel rejects a duplicate or invalid sheet name with an exception. In that case the
            // sheet just added keeps its default name and no list object is created.
            newSheet.Name = tableName;
            // GetVstoObject wraps the interop sheet so host controls such as a ListObject can be
            // added to it.
            Microsoft.Office.Tools.Excel.Worksheet sheet = Globals.Factory.GetVstoObject(newSheet);
            // The list object gets the same name as the sheet, and Upload relies on that when it
            // looks up sheet.Controls[sheet.Name].
            Microsoft.Office.Tools.Excel.ListObject listObject = sheet.Controls.AddListObject(sheet.Range["$A$1"], tableName);
            // After binding, this DataTable is the list object's DataSource, which Upload reads
            // back.
            listObject.SetDataBinding(dataTable);
        }

        private void btnRefreshData_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Refresh deletes the active sheet only when its name equals the selected table,
                // then downloads it again; any error is shown.
                Excel.Worksheet oSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
                // Nothing happens, and no message is shown, when the active sheet's name differs
                // from the selected table; the comparison is ordinal and case-sensitive.
                if (cmbSourceData.SelectedValue.ToString() == oSheet.Name)
                {
                    oSheet.Delete();
                    // The old sheet is deleted first so the new sheet can take the same name.
                    DownloadData();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Unable to refresh data. Please ensure that you select a valid table : " + ex.Message);
            }
        }


        private void btnUploadData_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                        Microsoft.Office.Tools.Excel.Worksheet sheet = Globals.Factory.GetVstoObject(Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet);
                        Microsoft.Office.Tools.Excel.ListObject tmpTable = null;
                        string sheetName = sheet.Name;
                        
                        // The lookup uses the sheet name, so it only works on a sheet created by
                        // DownloadData that has not been renamed; otherwise it throws and the
                        // error goes to the label.
                        tmpTable = (Microsoft.Office.Tools.Excel.ListObject)sheet.Controls[sheet.Name];
                    
                        // This is the DataTable bound in DownloadData, including any edits made
                        // through the list object.
                        DataTable dtToUpload = (DataTable)tmpTable.DataSource;
                        dtToUpload.TableName = "Table";

                        QuataVex.Excel_ETL_Parameters<DataTable> Excel_ETL_OBJ = new Excel_ETL_Parameters<DataTable>(dtToUpload);
                        // The table travels inside a JSON wrapper, while the sheet name is passed
                        // separately to PostData as the target.
                        String upload_json = JsonConvert.SerializeObject(Excel_ETL_OBJ);
                        QuataVex.APIGateway.WebAPI myWebAPIProxy = new QuataVex.APIGateway.WebAPI();
                        var parameters = new Dictionary<string, string>();
                        // IsChecked is a nullable bool, so both unchecked and null select APPEND.
                        var Mode = rdoRefresh.IsChecked.GetValueOrDefault(false) ? "REFRESH" : "APPEND";
                        parameters.Add("UploadMode", Mode);
                        myWebAPIProxy.PostData(myWebAPIProxy.apiETL_Excel, upload_json, sheetName, parameters);
                    
                        this.lblResult.Text = "Data saved in DW Satging for : " + sheet.Name;
                        System.Windows.Forms.MessageBox.Show("Data saved in DW Satging for : " + sheet.Name);
            }
            catch (Exception ex)
            {
                // On failure only the label changes; no message box is shown.
                lblResult.Text = "Data save failed in DW Satging for : " + ex.StackTrace;
            }

        }
        #endregion
        /// <summary>
        /// Sends the action "PerfomAll" with the target "All" and writes the raw response text into
        /// the result label.
        /// </summary>
        private void btnUploadStatingToDW_Click(object sender, RoutedEventArgs e)
        {
            QuataVex.APIGateway.WebAPI myWebAPIProxy = new QuataVex.APIGateway.WebAPI();

            var parameters = new Dictionary<string, string>();
            parameters.Add("action", "PerfomAll");
            this.lblResult.Text = myWebAPIProxy.GetData(myWebAPIProxy.apiETL_Excel, "All", parameters);

        }

    }
}
