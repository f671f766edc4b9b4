/*
 * Adds to the inherited file-session settings a ListItemColumns choice, which starts at Name, and
 * the worksheet name and index as strings.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an activate-worksheet step.</summary>
    public class ActivateWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public ListItemColumns Columns { get; set; }
        public string WorksheetName { get; set; }
        public string Index { get; set; }
    }
}
