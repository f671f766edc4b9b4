using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a delete-cell step.</summary>
    public class DeleteCellBinder : ExcelNativeSessionBinder
    {
        public CellTypeMini CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
