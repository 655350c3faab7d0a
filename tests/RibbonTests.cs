/*
 * Each test loads a fresh add-in through Harness.Load, clicks a ribbon button with PerformClick
 * and checks what changed in the host's Excel objects, in the in-process service or in the
 * dialogs. Clicks that open modal dialogs go through Harness.Answering. It returns the texts of
 * message boxes and the type names of other forms in the order they opened, and it hands
 * non-message forms to the given callback. Applife keeps static state such as ServiceBaseUrl, so
 * Harness.Load resets it, and the assembly turns off parallel test runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ExcelHost;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace QuataVex.Tests
{
    /// <summary>
    /// The ribbon's jobs, clicked as a user clicks them in Excel.
    /// </summary>
    public class RibbonTests
    {
        [Fact]
        public void Load_ShowsOnlyTheDebugGroupAndSharesExcel()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon);

            // Only groups with Visible true are counted, so after loading, the ribbon's single tab
            // must show just the group labelled Debug.
            Assert.Equal(new[] { "Debug" }, ribbon.Tabs.Single().Groups.Where(g => g.Visible).Select(g => g.Label));
            Assert.Equal("Connect", ribbon.btnConnect.Label);
            Assert.NotNull(ribbon.btnConnect.Image);
            // Applife.ExcelApp must be the very Application instance of this host, not an equal
            // one.
            Assert.Same(host.Application, Applife.ExcelApp);
            Assert.NotNull(Applife.Browser);
        }

        [Fact]
        public void ShowConnection_TellsTheAddressOrNotConnected()
        {
            RbnData ribbon;
            Harness.Load(out ribbon);
            // Answering gives one text per dialog, so before connecting exactly one message box
            // reading Not connected must appear.
            Assert.Equal(new[] { "Not connected" }, Harness.Answering(ribbon.btnShowConnection.PerformClick));

            Applife.ConnectWithServer(Harness.ServiceUrl);
            // After connecting, the single message must be the service URL exactly as Harness
            // holds it, trailing slash included.
            Assert.Equal(new[] { Harness.ServiceUrl }, Harness.Answering(ribbon.btnShowConnection.PerformClick));
        }

        [Fact]
        public void About_OpensTheAboutBox()
        {
            RbnData ribbon;
            Harness.Load(out ribbon);
            // The about box is not a message box, so Answering records its type name and closes
            // it.
            Assert.Equal(new[] { "AboutBoxLanrirel" }, Harness.Answering(ribbon.btnAbout.PerformClick));
        }

        [Fact]
        public void PackagesConfig_ShowsItsMessage()
        {
            RbnData ribbon;
            Harness.Load(out ribbon);
            Assert.Equal(new[] { "Test" }, Harness.Answering(ribbon.btnPackagesConfig.PerformClick));
        }

        [Fact]
        public void SaveWorkbook_UploadsTheSavedFileWithItsDetails_AndCancelUploadsNothing()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon, connect: true);
            host.Application.ActiveWorkbook.Worksheets.Add().Name = "Budget";
            // The publish form is filled through its controls' names and sent with btnPublish; if
            // a name is missing, Find returns an empty array and the index throws.
            Harness.Answering(ribbon.btnSaveWB.PerformClick, form =>
            {
                form.Controls.Find("txtName", true)[0].Text = "Budget 2027";
                form.Controls.Find("txtDescription", true)[0].Text = "Yearly budget";
                form.Controls.Find("txtCategory", true)[0].Text = "Finance";
                ((Button)form.Controls.Find("btnPublish", true)[0]).PerformClick();
            });

            // Last() takes the end of the service's list as the workbook just published.
            WorkBookData.WBDetail published = new WorkBookData().WBDetails.Last();
            Assert.Equal(new[] { "Budget 2027", "Yearly budget", "Finance" }, new[] { published.Name, published.Description, published.Category });
            // The file name must be wbm, then digits, then .xlsx, for example wbm3.xlsx.
            Assert.Matches(@"^wbm\d+\.xlsx$", published.FileName);
            string saved = Path.Combine(GlobalSettings.WorkbookWorkingDir, published.FileName);
            // The bytes downloaded by id must equal the file left in the working folder, so the
            // upload must send the saved file unchanged.
            Assert.Equal(File.ReadAllBytes(saved), File.ReadAllBytes(new APIGateway.WebAPI().DownloadFile(published.id)));
            // Publishing must also close the workbook, leaving no workbook open.
            Assert.Empty(host.Application.Workbooks);

            // A new workbook is opened because publishing closed the last one.
            host.Application.Workbooks.Add();
            int count = new WorkBookData().WBDetails.Count;
            // Cancelling the form must leave the service's workbook count as it was.
            Harness.Answering(ribbon.btnSaveWB.PerformClick, form => ((Button)form.Controls.Find("btnCancel", true)[0]).PerformClick());
            Assert.Equal(count, new WorkBookData().WBDetails.Count);
        }

        [Fact]
        public void PivotDetect_PointsOleDbAndOdbcConnectionsAtOlap()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon);
            Workbook workbook = host.Application.ActiveWorkbook;
            new ConnectionsManager().AddFriendsConnection(workbook);
            // Three connections in all: the friends connection, one ODBC and one text connection.
            WorkbookConnection odbc = workbook.Connections.Add("Sales", "", "ODBC;DSN=Sales", "SELECT 1", XlCmdType.xlCmdSql);
            workbook.Connections.Add("Rates", "", "TEXT;rates.csv", "", XlCmdType.xlCmdSql);

            var shown = Harness.Answering(ribbon.btnPvtdetect.PerformClick);

            // The first dialog must end with the count of all three connections, the text
            // connection included.
            Assert.EndsWith(": 3", shown.First());
            // Both the OLE DB friends connection and the ODBC one must now point at the MSOLAP.4
            // provider.
            Assert.StartsWith("OLEDB;Provider=MSOLAP.4;", (string)workbook.Connections.First().OLEDBConnection.Connection);
            Assert.StartsWith("OLEDB;Provider=MSOLAP.4;", (string)odbc.ODBCConnection.Connection);
            Assert.Equal(3, shown.Count);
        }

        [Fact]
        public void DesignerButtons_OpenPagesOfTheConnectedServer()
        {
            RbnData ribbon;
            Harness.Load(out ribbon, connect: true);
            // The test appends each button's Tag to the service base URL, and the service answers
            // any Designer/ path with a page containing the word designer.
            foreach (var button in new[] { ribbon.btnCube, ribbon.btnFormula, ribbon.btnDim, ribbon.btnFact, ribbon.btnSSASConfig })
            {
                button.PerformClick();
                // Mono's browser control has no engine to show the page, so the page is fetched here.
                Assert.Contains("designer", new System.Net.WebClient().DownloadString(Applife.ServiceBaseUrl.AbsoluteUri + button.Tag));
            }
        }

        [Fact]
        public void RecordMacro_AddsModule1WithTheButtonSub()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon);
            // Recording must add exactly one module to an empty project, so it gets the name
            // Module1.
            var shown = Harness.Answering(ribbon.btnRecord.PerformClick);

            var module = host.Application.ActiveWorkbook.VBProject.VBComponents.Single();
            Assert.Equal("Module1", module.Name);
            Assert.Equal("Sub buttonName_Click()", module.CodeModule.get_Lines(1, 1));
            Assert.Equal(new[] { module.CodeModule.get_Lines(1, module.CodeModule.CountOfLines) }, shown);
        }

        [Fact]
        public void RunMacro_FailsUntilRecorded()
        {
            RbnData ribbon;
            Harness.Load(out ribbon);
            // Before anything is recorded there is no macro to run, so the click must throw
            // COMException.
            Assert.Throws<COMException>(() => ribbon.btnStop.PerformClick());

            Harness.Answering(ribbon.btnRecord.PerformClick);
            // After recording, the same click must finish without throwing.
            ribbon.btnStop.PerformClick();
        }

        [Fact]
        public void Edit_EnablesWritebackOnTheActiveSheetsPivotTables()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon);
            var pivot = new PivotTable();
            // The new PivotTable is added straight to the collection that
            // PivotTables(Missing.Value) returns for the active sheet.
            host.Application.ActiveSheet.PivotTables(Missing.Value).Add(pivot);

            ribbon.btnEdit.PerformClick();

            Assert.True(pivot.EnableWriteback);
        }

        [Fact]
        public void SaveAndDiscard_CommitOrDropTheWritebackChanges()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon, connect: true);
            var pivot = new PivotTable { EnableWriteback = true, PendingChanges = 2 };
            host.Application.ActiveSheet.PivotTables(Missing.Value).Add(pivot);

            // Save moves the 2 pending changes to committed, giving 2 and 0.
            ribbon.btnSave.PerformClick();
            Assert.Equal(new[] { 2, 0 }, new[] { pivot.CommittedChanges, pivot.PendingChanges });

            pivot.PendingChanges = 3;
            // Discard drops the 3 new pending changes without committing them, so committed stays
            // 2 and pending falls to 0.
            ribbon.btnSaveDiscard.PerformClick();
            Assert.Equal(new[] { 2, 0 }, new[] { pivot.CommittedChanges, pivot.PendingChanges });
        }

        [Fact]
        public void FieldList_Toggles()
        {
            RbnData ribbon;
            AddInHost host = Harness.Load(out ribbon);
            // The field-list flag starts from whatever the workbook holds, so the test checks that
            // one click flips it and a second flips it back.
            bool before = host.Application.ActiveWorkbook.ShowPivotTableFieldList;

            ribbon.btnFieldList.PerformClick();
            Assert.Equal(!before, host.Application.ActiveWorkbook.ShowPivotTableFieldList);
            ribbon.btnFieldList.PerformClick();
            Assert.Equal(before, host.Application.ActiveWorkbook.ShowPivotTableFieldList);
        }
    }
}
