/*
 * Adds to the inherited file-session settings the cell where cells are inserted, given by
 * reference or by row and column, how existing cells shift, and the worksheet.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an insert-cell step.</summary>
    public class InsertCellBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// Set to MANUAL rather than the first member.
        /// </summary>
        public CellTypeMini CellTypeMode { get; set; } = CellTypeMini.MANUAL;
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        /// <summary>
        /// A free string starting as "ShiftRight".
        /// </summary>
        public string InsertCellType { get; set; } = "ShiftRight";
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
