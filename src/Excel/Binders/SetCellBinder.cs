using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a set-cell step.</summary>
    public class SetCellBinder : SessionBinder
    {
        public SetterType SetterType { get; set; }
        public CellTypeMini CellTypeMode { get; set; }
        public DelimiterType DelimiterType { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
