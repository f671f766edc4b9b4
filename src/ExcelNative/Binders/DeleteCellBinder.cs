/*
 * Adds to the inherited file-session settings the cell to delete, given by reference or by row and
 * column, how the remaining cells shift, and the worksheet.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a delete-cell step.</summary>
    public class DeleteCellBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// Set to MANUAL rather than the first member.
        /// </summary>
        public CellTypeMini CellTypeMode { get; set; } = CellTypeMini.MANUAL;
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        /// <summary>
        /// A free string starting as "ShiftLeft".
        /// </summary>
        public string DeleteCellType { get; set; } = "ShiftLeft";
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
