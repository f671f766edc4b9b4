using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-active-cell step.</summary>
    public class GetActiveCellNativeBinder : ExcelNativeSessionBinder
    {
        public CellType CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
