/*
 * Adds to the inherited session settings how the cell or range is given, with one string property
 * for each way of giving it.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of an activate-cell step.</summary>
    public class ActivateCellBinder : SessionBinder
    {
        /// <summary>
        /// Has no initializer, so it starts as the first CellType member, Using_Cell_Reference,
        /// unlike the binders that set CellReference.
        /// </summary>
        public CellType CellTypeMode { get; set; }
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        public string CellLeftVariable { get; set; }
        public string CellRightVariable { get; set; }
        public string CellUpperLeftRowVariable { get; set; }
        public string CellUpperLeftColumnVariable { get; set; }
        public string CellLowerRightRowVariable { get; set; }
        public string CellLowerRightColumnVariable { get; set; }
    }
}
