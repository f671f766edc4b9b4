/*
 * Derives from ActivityBinder, not SessionBinder. It holds the workbook to open, a save-as name,
 * the macro name, a cell reference, and the worksheet choice, which starts at Active.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a run-macro step.</summary>
    public class RunMacroBinder : ActivityBinder
    {
        public string OpenFile { get; set; }
        public string FileSaveAs { get; set; }
        public string MacroName { get; set; }
        public string CellReference { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
        public string WorksheetName { get; set; }
    }
}
