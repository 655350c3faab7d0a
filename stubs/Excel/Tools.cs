/*
 * Stand-in for the VSTO runtime (Microsoft.Office.Tools, Microsoft.Office.Tools.Excel), which
 * Office loads add-ins with. Task panes are plain records of their control, title and visibility;
 * the host window (Host.cs) shows the visible ones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// AddInBase holds task panes and a Startup event raised only through OnStartup, while
    /// ApplicationFactory shares one ribbon factory and one VSTO worksheet per sheet.
    /// </summary>
    public class AddInBase
    {
        public AddInBase()
        {
            CustomTaskPanes = new CustomTaskPaneCollection();
        }

        public CustomTaskPaneCollection CustomTaskPanes { get; private set; }

        public event EventHandler Startup;

        internal void OnStartup()
        {
            if (Startup != null)
            {
                Startup(this, EventArgs.Empty);
            }
        }
    }

    public class CustomTaskPaneCollection : List<CustomTaskPane>
    {
        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane { Control = control, Title = title };
            Add(pane);
            return pane;
        }
    }

    public class CustomTaskPane
    {
        public UserControl Control { get; set; }

        public string Title { get; set; }

        public bool Visible { get; set; }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }

        /// <summary>
        /// The same VSTO worksheet each time for one sheet, so its controls stay with it.
        /// </summary>
        public Worksheet GetVstoObject(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            return worksheet.VstoObject ?? (worksheet.VstoObject = new Worksheet(worksheet));
        }
    }

    public class Worksheet
    {
        private readonly Microsoft.Office.Interop.Excel.Worksheet worksheet;

        internal Worksheet(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            this.worksheet = worksheet;
            Controls = new ControlCollection();
            Range = new Microsoft.Office.Interop.Excel.Range();
        }

        public string Name { get { return worksheet.Name; } }

        public ControlCollection Controls { get; private set; }

        public Microsoft.Office.Interop.Excel.Range Range { get; private set; }
    }

    public class ControlCollection
    {
        private readonly Dictionary<string, object> controls = new Dictionary<string, object>();

        public object this[string name]
        {
            get { return controls[name]; }
        }

        /// <summary>
        /// The range is ignored, unlike VSTO, which places the list object on those cells.
        /// </summary>
        public ListObject AddListObject(Microsoft.Office.Interop.Excel.Range range, string name)
        {
            var listObject = new ListObject();
            controls.Add(name, listObject);
            return listObject;
        }
    }

    public class ListObject
    {
        public object DataSource { get; set; }

        /// <summary>
        /// Only stores the source, unlike VSTO, which also fills the table with its rows.
        /// </summary>
        public void SetDataBinding(object dataSource)
        {
            DataSource = dataSource;
        }
    }

    public class Workbook
    {
        private readonly Microsoft.Office.Interop.Excel.Workbook workbook;

        public Workbook(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Microsoft.Office.Interop.Excel.PivotCaches PivotCaches()
        {
            return workbook.PivotCaches();
        }
    }
}
