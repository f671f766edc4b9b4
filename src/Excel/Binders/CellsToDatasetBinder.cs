using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a cells-to-dataset step.</summary>
    public class CellsToDatasetBinder : SessionBinder
    {
        public CellTypeMini CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
