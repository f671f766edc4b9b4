using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-cell step.</summary>
    public class GetCellNativeBinder : ExcelNativeSessionBinder
    {
        public CellType CellTypeMode { get; set; }
        public bool LastCellAuto { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
