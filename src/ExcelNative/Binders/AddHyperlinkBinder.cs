/*
 * Adds to the inherited file-session settings the cell that receives the link, its URL, display
 * text and tooltip, and the worksheet, which starts as Active.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an add-hyperlink step.</summary>
    public class AddHyperlinkBinder : ExcelNativeSessionBinder
    {
        /// <summary>
        /// Set to VariableName, not the first CellTypeMini member.
        /// </summary>
        public CellTypeMini CellTypeMode { get; set; } = CellTypeMini.VariableName;
        public string CellReferenceVariable { get; set; }
        public string CellRowVariable { get; set; }
        public string CellColumnVariable { get; set; }
        public string Url { get; set; }
        public string Display { get; set; }
        public string Tooltip { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
