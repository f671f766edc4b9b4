/*
 * Holds the values of a set-cell step: whether one cell or more is set, how the target cell is
 * located, what goes in and which worksheet. SetterType starts as SingleCell and CellTypeMode as
 * CellReference; the two enum-typed properties without an initializer start at their enum's zero
 * value, and the strings start null.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a set-cell step.</summary>
    public class SetCellNativeBinder : ExcelNativeSessionBinder
    {
        public SetterType SetterType { get; set; } = SetterType.SingleCell;
        public string NewValue { get; set; }
        public string DatasetName { get; set; }
        public CellTypeMini CellTypeMode { get; set; } = CellTypeMini.CellReference;
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        public string StartCellVariable { get; set; }
        public string StartRowVariable { get; set; }
        public string StartColumnVariable { get; set; }
        public string Content { get; set; }
        public DelimiterType DelimiterType { get; set; }
        public string CustomDelimiter { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
