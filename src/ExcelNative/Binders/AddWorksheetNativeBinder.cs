/*
 * Adds to the inherited file-session settings the new worksheet's name, a SheetNativeType that
 * starts at Blank, and a template name.
 */
using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an add-worksheet step.</summary>
    public class AddWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string WorksheetName { get; set; }
        public SheetNativeType SheetType { get; set; }
        public string WorksheetTemplate { get; set; }
    }
}
