using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a move-worksheet step.</summary>
    public class MoveWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public MoveWorkSheetType MoveWorkSheetType { get; set; }
    }
}
