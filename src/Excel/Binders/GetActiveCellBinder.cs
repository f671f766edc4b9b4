using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a get-active-cell step.</summary>
    public class GetActiveCellBinder : SessionBinder
    {
        public CellType CellTypeMode { get; set; }
    }
}
