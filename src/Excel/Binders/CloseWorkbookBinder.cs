using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a close-workbook step.</summary>
    public class CloseWorkbookBinder : ActivityBinder
    {
        public ExcelEndSessionSave ExcelEndSessionSave { get; set; }
    }
}
