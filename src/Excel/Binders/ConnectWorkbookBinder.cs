/*
 * Derives from ActivityBinder and holds a named session's workbook, its open and modify passwords,
 * a new workbook path, and an optional template flagged by a bool.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a connect-workbook step.</summary>
    public class ConnectWorkbookBinder : ActivityBinder
    {
        /// <summary>
        /// Starts as Connection.Existing, the first member.
        /// </summary>
        public Connection ConnectionType { get; set; }
        public string SessionName { get; set; }
        public string OpenWorkbook { get; set; }
        public string OpenPassword { get; set; }
        public string ModifyPassword { get; set; }
        public string Workbook { get; set; }
        public bool SetWorksheetTemplateVariable { get; set; }
        public string WorkbookTemplate { get; set; }
    }
}
