/*
 * Adds to the settings of ExcelNativeSessionBinder how the cell or range is given, one string per
 * way of giving it, and the worksheet to use.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an activate-cell step.</summary>
    public class ActivateCellNativeBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// Set to CellReference, whereas ActivateCellBinder leaves its own at the first CellType
        /// member.
        /// </summary>
        public CellType CellTypeMode { get; set; } = CellType.CellReference;
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        public string CellLeftVariable { get; set; }
        public string CellRightVariable { get; set; }
        public string CellUpperLeftRowVariable { get; set; }
        public string CellUpperLeftColumnVariable { get; set; }
        public string CellLowerRightRowVariable { get; set; }
        public string CellLowerRightColumnVariable { get; set; }
        /// <summary>
        /// Starts as WorksheetType.Active, the first member.
        /// </summary>
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
