/*
 * Looks up, lists and replaces Excel workbook data connections by name through the interop
 * Connections collection.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace QuataVex
{
    public class ConnectionsManager
    {

        public WorkbookConnection GetConnection(Workbook wbk, string connectionName)
        {

            // Stays null when no connection has the name; if several share it, the first in
            // collection order wins.
            WorkbookConnection conn = null;

            foreach (WorkbookConnection Connection in wbk.Connections)
            {
                if (Connection.Name == connectionName)
                {
                    conn = Connection;
                    break;
                }
            }
            return conn;
        }


        /// <summary>
        /// Copies every connection into a new list, so later additions to the workbook's collection
        /// do not change this list.
        /// </summary>
        public List<WorkbookConnection> GetConnection(Workbook wbk)
        {
            List<WorkbookConnection> li = new List<WorkbookConnection>();
         
            foreach (WorkbookConnection Connection in wbk.Connections)
            {
                li.Add(Connection);
            }
            return li;
        }




        public void AddFriendsConnection(Workbook wbk)
        {
            string strFriendsConnName = "Properties.Resources.FriendsConnName";
            string strFriendsConnDescription = "Properties.Resources.FriendsConnDescription";
            string strFriendsConnString = "OLEDB;Provider=SQLOLEDB.1;Integrated Security=SSPI;InitialCatalog=MySampleDbs;Data Source=dbhost.example\\SQLEXPRESS;";
            string strFriendsSQL = "SELECT * FROM MySampleDbs.dbo.Friends";
            XlCmdType cmdType = XlCmdType.xlCmdSql;

            // Deleting any existing connection with this name before Add keeps repeated calls from
            // piling up copies; only the first match is removed.
            WorkbookConnection conn = GetConnection(wbk, strFriendsConnName);
            if (conn != null)
            {
                conn.Delete();

            }
            // The new connection runs the SQL text as an xlCmdSql command against the OLE DB
            // source.
            wbk.Connections.Add(strFriendsConnName, strFriendsConnDescription, strFriendsConnString,
                strFriendsSQL, cmdType);


        }
    }
}
