/*
 * Adds to the inherited session settings a ListItemColumns choice, which starts at Name, and the
 * worksheet name and index, both as strings.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of an activate-worksheet step.</summary>
    public class ActivateWorksheetBinder : SessionBinder
    {
        public ListItemColumns Columns { get; set; }
        public string WorksheetName { get; set; }
        public string Index { get; set; }
    }
}
