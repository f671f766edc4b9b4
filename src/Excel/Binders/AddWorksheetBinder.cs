/*
 * Adds to the inherited session settings the new worksheet's name, a SheetType that starts at
 * Blank, and a template path.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of an add-worksheet step.</summary>
    public class AddWorksheetBinder : SessionBinder
    {
        public string WorksheetName { get; set; }
        public SheetType SheetType { get; set; }
        public string WorksheetTemplate { get; set; }
    }
}
