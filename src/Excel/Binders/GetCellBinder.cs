using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a get-cell step.</summary>
    public class GetCellBinder : SessionBinder
    {
        public CellType CellTypeMode { get; set; }
        public bool LastCellAuto { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
