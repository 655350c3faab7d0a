/*
 * Checks that calling AddFriendsConnection twice on one workbook leaves a single connection, which
 * GetConnection returns for the name string used here, while an unknown name gives null.
 */
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace QuataVex.Tests
{
    public class ConnectionsManagerTests
    {
        [Fact]
        public void FriendsConnection_IsAddedOnceAndFoundByName()
        {
            Workbook workbook = new Application().ActiveWorkbook;
            var manager = new ConnectionsManager();

            manager.AddFriendsConnection(workbook);
            manager.AddFriendsConnection(workbook);

            Assert.Single(workbook.Connections);
            Assert.Same(workbook.Connections[0], manager.GetConnection(workbook, "Properties.Resources.FriendsConnName"));
            Assert.Null(manager.GetConnection(workbook, "Other"));
        }
    }
}
