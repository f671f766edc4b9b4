using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a connect-workbook step.</summary>
    public class ConnectWorkbookNativeBinder : ActivityBinder
    {
        public Connection ConnectionType { get; set; }
        public bool SetWorksheetTemplateVariable { get; set; }
        public string OpenPassword { get; set; }
        public string TemplatePassword { get; set; }
    }
}
