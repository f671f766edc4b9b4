using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of an activate-cell step.</summary>
    public class ActivateCellBinder : SessionBinder
    {
        public CellType CellTypeMode { get; set; }
    }
}
