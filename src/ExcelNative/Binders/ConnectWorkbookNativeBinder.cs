/*
 * Derives from ActivityBinder and holds a named file session's workbook and open password, a new
 * workbook path, and an optional template with its own password.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a connect-workbook step.</summary>
    public class ConnectWorkbookNativeBinder : ActivityBinder
    {
        /// <summary>
        /// Set to OpenWorkbook, not Existing, the first Connection member.
        /// </summary>
        public Connection ConnectionType { get; set; } = Connection.OpenWorkbook;
        public string SessionName { get; set; }
        public string OpenWorkbook { get; set; }
        public string OpenPassword { get; set; }
        public string Workbook { get; set; }
        public bool SetWorksheetTemplateVariable { get; set; }
        public string WorkbookTemplate { get; set; }
        public string TemplatePassword { get; set; }
    }
}
