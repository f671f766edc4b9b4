/*
 * Adds to the inherited file-session settings the source and destination worksheet names, a
 * destination workbook, and a CopyWorkSheetType that starts at Same.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a copy-worksheet step.</summary>
    public class CopyWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public CopyWorkSheetType CopyWorkSheetType { get; set; }
        public string DestinationWorkbook { get; set; }
        public string SourceWorksheet { get; set; }
        public string DestinationWorksheet { get; set; }
    }
}
