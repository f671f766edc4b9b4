using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a set-cell step.</summary>
    public class SetCellNativeBinder : ExcelNativeSessionBinder
    {
        public SetterType SetterType { get; set; }
        public CellTypeMini CellTypeMode { get; set; }
        public DelimiterType DelimiterType { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
