/*
 * Adds to the inherited file-session settings the worksheet to move, a MoveWorkSheetType that
 * starts at ToEnd, and a destination worksheet name.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a move-worksheet step.</summary>
    public class MoveWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string SourceWorksheet { get; set; }
        public MoveWorkSheetType MoveWorkSheetType { get; set; }
        public string DestinationWorksheet { get; set; }
    }
}
