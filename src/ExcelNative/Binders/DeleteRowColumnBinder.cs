/*
 * Adds to the inherited file-session settings the rows or columns to delete, as a kind, an index
 * and a count (all strings), and the worksheet.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a delete-row-or-column step.</summary>
    public class DeleteRowColumnBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// A plain string starting as "Row".
        /// </summary>
        public string RowColumnType { get; set; } = "Row";
        public string Index { get; set; }
        public string TotalCount { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
