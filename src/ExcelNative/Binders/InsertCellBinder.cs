using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an insert-cell step.</summary>
    public class InsertCellBinder : ExcelNativeSessionBinder
    {
        public CellTypeMini CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
