/*
 * Exercises the add-in's client calls against a running service: connecting, uploading, listing
 * and downloading workbooks, and staging spreadsheet rows for ETL before moving them on.
 * Connection state lives in the static Applife.ServiceBaseUrl, so every test that talks to the
 * service calls ConnectWithServer first. The helpers Post and Rows wrap the ETL endpoint, one to
 * send rows in a given upload mode and one to count what is staged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuataVex.APIGateway;
using Xunit;

namespace QuataVex.Tests
{
    /// <summary>
    /// The add-in's own service calls against the in-process service.
    /// </summary>
    public class ServiceTests
    {
        public ServiceTests()
        {
            // xUnit builds a new instance for each test, so clearing the static address here
            // starts every test unconnected.
            Applife.ServiceBaseUrl = null;
        }

        [Fact]
        public void ConnectWithServer_StoresTheAddressOnlyWhenTheServerAnswers()
        {
            Assert.True(Applife.ConnectWithServer(Harness.ServiceUrl));
            Assert.Equal(Harness.ServiceUrl, Applife.ServiceBaseUrl.AbsoluteUri);

            // Failed connections throw rather than return false, and the assertion below shows the
            // address stored by the earlier success survives them.
            Assert.Throws<WebException>(() => Applife.ConnectWithServer("http://localhost:" + Harness.FreePort()));
            Assert.Throws<UriFormatException>(() => Applife.ConnectWithServer("not an address"));
            Assert.Equal(Harness.ServiceUrl, Applife.ServiceBaseUrl.AbsoluteUri);
        }

        [Fact]
        public void Workbooks_UploadListAndDownload()
        {
            Applife.ConnectWithServer(Harness.ServiceUrl);
            string file = Path.Combine(GlobalSettings.WorkbookWorkingDir, "upload.xlsx");
            // Arbitrary bytes; the test only compares them byte for byte after the round trip.
            File.WriteAllBytes(file, new byte[] { 80, 75, 3, 4, 0, 13, 10, 45, 45, 255 });

            new WorkBookData().UploadWB(file, new WorkBookData.WBDetail { Name = "Sales", Description = "Q1", Category = "Reports" });

            // Assumes the upload just made is the last entry in a fresh listing.
            WorkBookData.WBDetail listed = new WorkBookData().WBDetails.Last();
            Assert.Equal(new[] { "Sales", "Q1", "Reports", "upload.xlsx" }, new[] { listed.Name, listed.Description, listed.Category, listed.FileName });
            // DownloadFile returns a local path, whose contents must match the uploaded file.
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(new WebAPI().DownloadFile(listed.id)));
            Assert.Throws<WebException>(() => new WebAPI().DownloadFile("unknown"));
        }

        [Fact]
        public void Etl_StagesRowsByModeAndMovesThemToTheWarehouse()
        {
            Applife.ConnectWithServer(Harness.ServiceUrl);
            var api = new WebAPI();
            // The random suffix keeps the staging table unique between runs.
            string table = "R&D Sheet" + Guid.NewGuid().ToString("N");

            Post(api, table, "REFRESH", 2);
            JObject listed = JArray.Parse(api.GetData(api.apiETL_Excel)).Children<JObject>().Single(t => (string)t["DW_StagingTableName"] == table);
            Assert.Equal(new[] { "Id", "Amount" }, listed["ColumnList"].Select(c => (string)c));
            // APPEND adds to the 2 rows already staged, giving 5, while the REFRESH below replaces
            // them, leaving 1.
            Post(api, table, "APPEND", 3);
            Assert.Equal(5, Rows(api, table));
            Post(api, table, "REFRESH", 1);
            Assert.Equal(1, Rows(api, table));

            // The reply maps each table name to the number of rows moved, after which staging is
            // empty.
            var moved = JObject.Parse(api.GetData(api.apiETL_Excel, "All", new Dictionary<string, string> { { "action", "PerfomAll" } }));
            Assert.Equal(1, (int)moved[table]);
            Assert.Equal(0, Rows(api, table));
        }

        /// <summary>
        /// Sends a table with i and i*1.5 per row; rows 3 gives (0,0), (1,1.5), (2,3).
        /// </summary>
        private static void Post(WebAPI api, string table, string mode, int rows)
        {
            var data = new DataTable("Table");
            data.Columns.Add("Id", typeof(int));
            data.Columns.Add("Amount", typeof(double));
            for (int i = 0; i < rows; i++)
            {
                data.Rows.Add(i, i * 1.5);
            }
            string json = JsonConvert.SerializeObject(new Excel_ETL_Parameters<DataTable>(data));
            api.PostData(api.apiETL_Excel, json, table, new Dictionary<string, string> { { "UploadMode", mode } });
        }

        private static int Rows(WebAPI api, string table)
        {
            // Counts the first JSON array found anywhere in the reply, taken to be the staged
            // rows.
            return JObject.Parse(api.GetData(api.apiETL_Excel, table)).Descendants().OfType<JArray>().First().Count;
        }
    }
}
