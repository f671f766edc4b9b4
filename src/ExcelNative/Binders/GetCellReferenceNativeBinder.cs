using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-cell-reference step.</summary>
    public class GetCellReferenceNativeBinder : ExcelNativeSessionBinder
    {
        public CellTypeMini CellTypeMode { get; set; }
    }
}
