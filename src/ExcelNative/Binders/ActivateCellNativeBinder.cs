using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an activate-cell step.</summary>
    public class ActivateCellNativeBinder : ExcelNativeSessionBinder
    {
        public CellType CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
