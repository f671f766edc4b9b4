/*
 * Adds to the inherited file-session settings the text to search for, a dataset name, a
 * SearchWorkSheetType that starts at AllSheets, and a worksheet name.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a search-cell-value step.</summary>
    public class SearchCellValueBinder : ExcelNativeSessionBinder
    {
        public string SearchText { get; set; }
        public string DatasetName { get; set; }
        public SearchWorkSheetType SearchWorkSheetType { get; set; }
        public string WorksheetName { get; set; }
    }
}
