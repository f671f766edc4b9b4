/*
 * Adds to the inherited file-session settings a cell given either directly or through variable
 * names: a reference, and a row and column, each in both forms.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-cell-reference step.</summary>
    public class GetCellReferenceNativeBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// Set to MANUAL rather than the first CellTypeMini member.
        /// </summary>
        public CellTypeMini CellTypeMode { get; set; } = CellTypeMini.MANUAL;
        public string CellReference { get; set; }
        public string CellReferenceVariable { get; set; }
        public string CellRow { get; set; }
        public string CellColumn { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
    }
}
