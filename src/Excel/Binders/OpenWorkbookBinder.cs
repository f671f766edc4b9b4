using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of an open-workbook step.</summary>
    public class OpenWorkbookBinder : ActivityBinder
    {
        public string Workbook { get; set; }
    }
}
