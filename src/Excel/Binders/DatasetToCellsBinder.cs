using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a dataset-to-cells step.</summary>
    public class DatasetToCellsBinder : SessionBinder
    {
        public CellTypeMini CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
