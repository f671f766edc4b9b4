/*
 * Adds to the inherited file-session settings the cell or range to read, given by reference or by
 * rows and columns, plus the variable or dataset to fill, a value kind and the worksheet.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-cell step.</summary>
    public class GetCellNativeBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// Set to CellReference instead of the first CellType member.
        /// </summary>
        public CellType CellTypeMode { get; set; } = CellType.CellReference;
        public string WorksheetVariable { get; set; }
        public string DatasetName { get; set; }
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        public string StartCellVariable { get; set; }
        public string EndCellVariable { get; set; }
        public string StartRowVariable { get; set; }
        public string StartColumnVariable { get; set; }
        public string EndRowVariable { get; set; }
        public string EndColumnVariable { get; set; }
        /// <summary>
        /// Starts false, as the bool default.
        /// </summary>
        public bool LastCellAuto { get; set; }
        /// <summary>
        /// A free string starting as "Value". No enum limits it.
        /// </summary>
        public string ValueType { get; set; } = "Value";
        /// <summary>
        /// Starts as WorksheetType.Active.
        /// </summary>
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
