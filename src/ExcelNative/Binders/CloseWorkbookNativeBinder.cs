/*
 * Derives from ActivityBinder and holds the session name, the save choice (which starts at
 * DoNotSave), and a save-as file name.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a close-workbook step.</summary>
    public class CloseWorkbookNativeBinder : ActivityBinder
    {
        public string SessionName { get; set; }
        public ExcelEndSessionSave ExcelEndSessionSave { get; set; }
        public string FileSaveAs { get; set; }
    }
}
