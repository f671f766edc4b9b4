/*
 * Adds to the inherited session settings a dataset name, a start cell and an end cell, each given
 * by a reference or by row and column, and the worksheet.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a cells-to-dataset step.</summary>
    public class CellsToDatasetBinder : SessionBinder
    {
        /// <summary>
        /// Starts as CellTypeMini.Cell, the first member.
        /// </summary>
        public CellTypeMini CellTypeMode { get; set; }
        public string DatasetName { get; set; }
        public string StartCellVariable { get; set; }
        public string EndCellVariable { get; set; }
        public string StartRowVariable { get; set; }
        public string StartColumnVariable { get; set; }
        public string EndRowVariable { get; set; }
        public string EndColumnVariable { get; set; }
        /// <summary>
        /// Starts as WorksheetType.Active, the first member.
        /// </summary>
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
