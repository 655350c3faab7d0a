/*
 * Stand-in for Excel's object model (Microsoft.Office.Interop.Excel), which only Excel itself
 * provides. Plain in-memory classes with the members the add-in calls. Excel's own work that
 * cannot be done here is left out: RefreshAll and MakeConnection query no data source, and Run
 * checks that the macro exists but executes no VBA.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlConnectionType
    {
        xlConnectionTypeOLEDB = 1,
        xlConnectionTypeODBC = 2,
        xlConnectionTypeTEXT = 4
    }

    public enum XlCmdType
    {
        xlCmdSql = 2
    }

    public enum XlPivotTableSourceType
    {
        xlExternal = 2
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    /// <summary>
    /// Excel itself: starts with one workbook, Book1, holding Sheet1.
    /// </summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            Workbooks.Add();
        }

        public Workbooks Workbooks { get; private set; }

        public Workbook ActiveWorkbook { get; internal set; }

        public Worksheet ActiveSheet { get { return ActiveWorkbook.ActiveSheet; } }

        /// <summary>
        /// Looks up "Module.Sub" in the active workbook's VBA code; throws when it is missing.
        /// </summary>
        public object Run(object macro)
        {
            string[] parts = macro.ToString().Replace("()", "").Split('.');
            var module = ActiveWorkbook.VBProject.VBComponents.FirstOrDefault(c => c.Name == parts[0]);
            if (module == null || !module.CodeModule.Code.Contains("Sub " + parts[parts.Length - 1] + "("))
            {
                throw new COMException("Cannot run the macro '" + macro + "'.");
            }
            return null;
        }
    }

    public class Workbooks : List<Workbook>
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public Workbook Add()
        {
            var workbook = new Workbook(application, "Book" + (Count + 1));
            workbook.Worksheets.Add().Name = "Sheet1";
            return Activate(workbook);
        }

        /// <summary>
        /// Reads back the sheet names that SaveAs wrote.
        /// </summary>
        public Workbook Open(string path)
        {
            var workbook = new Workbook(application, Path.GetFileName(path));
            foreach (string name in File.ReadAllLines(path))
            {
                workbook.Worksheets.Add().Name = name;
            }
            return Activate(workbook);
        }

        private Workbook Activate(Workbook workbook)
        {
            base.Add(workbook);
            application.ActiveWorkbook = workbook;
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly Application application;
        private readonly PivotCaches pivotCaches = new PivotCaches();

        internal Workbook(Application application, string name)
        {
            this.application = application;
            Name = name;
            Worksheets = new Sheets(this);
            Connections = new Connections();
            VBProject = new Microsoft.Vbe.Interop.VBProject();
            ShowPivotTableFieldList = true;
        }

        public string Name { get; private set; }

        public Sheets Worksheets { get; private set; }

        public Worksheet ActiveSheet { get; internal set; }

        public Connections Connections { get; private set; }

        public Microsoft.Vbe.Interop.VBProject VBProject { get; private set; }

        public bool ShowPivotTableFieldList { get; set; }

        public PivotCaches PivotCaches()
        {
            return pivotCaches;
        }

        public void RefreshAll()
        {
        }

        /// <summary>
        /// Writes the workbook's sheet names, one a line, to the file; the workbook takes its name.
        /// </summary>
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution,
            object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            File.WriteAllLines(filename.ToString(), Worksheets.Select(s => s.Name));
            Name = Path.GetFileName(filename.ToString());
        }

        public void Close(object saveChanges, object filename, object routeWorkbook)
        {
            application.Workbooks.Remove(this);
            application.ActiveWorkbook = application.Workbooks.LastOrDefault();
        }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>
        /// A 1-based index or a sheet name.
        /// </summary>
        public Worksheet this[object index]
        {
            get { return index is int ? sheets[(int)index - 1] : sheets.First(s => s.Name == index.ToString()); }
        }

        /// <summary>
        /// Adds a new sheet and makes it the active one.
        /// </summary>
        public Worksheet Add()
        {
            var sheet = new Worksheet(this, "Sheet" + (sheets.Count + 1));
            sheets.Add(sheet);
            workbook.ActiveSheet = sheet;
            return sheet;
        }

        internal void Remove(Worksheet sheet)
        {
            sheets.Remove(sheet);
            workbook.ActiveSheet = sheets.LastOrDefault();
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly Sheets sheets;
        private readonly PivotTables pivotTables = new PivotTables();
        internal Microsoft.Office.Tools.Excel.Worksheet VstoObject;

        internal Worksheet(Sheets sheets, string name)
        {
            this.sheets = sheets;
            Name = name;
            Cells = new Range();
        }

        public string Name { get; set; }

        public Range Cells { get; private set; }

        public PivotTables PivotTables(object index)
        {
            return pivotTables;
        }

        public void Delete()
        {
            sheets.Remove(this);
        }
    }

    public class Range
    {
        public Range this[object cell1, object cell2 = null]
        {
            get { return new Range(); }
        }
    }

    public class PivotTables : List<PivotTable>
    {
    }

    /// <summary>
    /// Edits made to an OLAP pivot table wait in PendingChanges until they are committed or discarded.
    /// </summary>
    public class PivotTable
    {
        public bool EnableWriteback { get; set; }

        public int PendingChanges { get; set; }

        public int CommittedChanges { get; private set; }

        public void CommitChanges()
        {
            CheckWriteback();
            CommittedChanges += PendingChanges;
            PendingChanges = 0;
        }

        public void DiscardChanges()
        {
            CheckWriteback();
            PendingChanges = 0;
        }

        private void CheckWriteback()
        {
            if (!EnableWriteback)
            {
                throw new COMException("Writeback is not enabled for this PivotTable.");
            }
        }
    }

    public class PivotCaches : List<PivotCache>
    {
        public PivotCache Create(XlPivotTableSourceType sourceType, object sourceData, object version)
        {
            var cache = new PivotCache();
            Add(cache);
            return cache;
        }
    }

    public class PivotCache
    {
    }

    public class Connections : List<WorkbookConnection>
    {
        /// <summary>
        /// The connection string's prefix ("ODBC;", "TEXT;" or "OLEDB;") gives the connection's type.
        /// </summary>
        public WorkbookConnection Add(string name, string description, object connectionString, object commandText, object lCmdtype)
        {
            var connection = new WorkbookConnection(this, name, connectionString.ToString());
            Add(connection);
            return connection;
        }
    }

    public class WorkbookConnection
    {
        private readonly Connections connections;

        internal WorkbookConnection(Connections connections, string name, string connectionString)
        {
            this.connections = connections;
            Name = name;
            Type = connectionString.StartsWith("ODBC;") ? XlConnectionType.xlConnectionTypeODBC
                : connectionString.StartsWith("TEXT;") ? XlConnectionType.xlConnectionTypeTEXT : XlConnectionType.xlConnectionTypeOLEDB;
            oledbConnection = new OLEDBConnection { Connection = connectionString };
            odbcConnection = new ODBCConnection { Connection = connectionString };
        }

        private readonly OLEDBConnection oledbConnection;

        private readonly ODBCConnection odbcConnection;

        public string Name { get; set; }

        public XlConnectionType Type { get; private set; }

        /// <summary>
        /// Like Excel, only a connection of that type answers; any other throws.
        /// </summary>
        public OLEDBConnection OLEDBConnection
        {
            get { return Of(XlConnectionType.xlConnectionTypeOLEDB, oledbConnection); }
        }

        public ODBCConnection ODBCConnection
        {
            get { return Of(XlConnectionType.xlConnectionTypeODBC, odbcConnection); }
        }

        private T Of<T>(XlConnectionType type, T connection)
        {
            if (Type != type)
            {
                throw new COMException("The connection is not of type " + type + ".");
            }
            return connection;
        }

        public void Delete()
        {
            connections.Remove(this);
        }
    }

    /// <summary>
    /// Connection takes a string; any other object fails as the COM call does.
    /// </summary>
    public class OLEDBConnection
    {
        private string connection;

        public object Connection
        {
            get { return connection; }
            set { connection = (string)value; }
        }

        public void MakeConnection()
        {
        }
    }

    public class ODBCConnection
    {
        private string connection;

        public object Connection
        {
            get { return connection; }
            set { connection = (string)value; }
        }
    }
}
