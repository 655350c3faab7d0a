using System.Reflection;
using Microsoft.Office.Interop.Excel;

namespace QuataVex.Pivot
{
    /// <summary>
    /// Pivot table writeback on the active sheet.
    /// </summary>
    public static class PivotDetect
    {
        public static void EnableWritebackPivot()
        {
            foreach (PivotTable pivotTable in Applife.ActiveSheet.PivotTables(Missing.Value))
            {
                pivotTable.EnableWriteback = true;
            }
        }

        /// <summary>
        /// "Save" commits the pivot tables' writeback changes, "Discard" drops them.
        /// </summary>
        public static void ActivatePivotSave(string action)
        {
            foreach (PivotTable pivotTable in Applife.ActiveSheet.PivotTables(Missing.Value))
            {
                if (action == "Save")
                {
                    pivotTable.CommitChanges();
                }
                else if (action == "Discard")
                {
                    pivotTable.DiscardChanges();
                }
            }
        }
    }
}
