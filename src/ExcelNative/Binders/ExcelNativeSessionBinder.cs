/*
 * Base of the OPENDOCAction binders whose steps can run in a session. It holds either a workbook
 * file of the step's own or a named session, how the workbook is opened or created, and how
 * changes are saved at the end.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The session of a step: a workbook file of its own or a running session.</summary>
    public class ExcelNativeSessionBinder : ActivityBinder
    {
        /// <summary>
        /// Starts as Local. ConnectionType starts as Existing and ExcelEndSessionSave as DoNotSave,
        /// each enum's first member.
        /// </summary>
        public ResourceTypeConnection ResourceTypeConnection { get; set; }
        public Connection ConnectionType { get; set; }
        public string OpenWorkbook { get; set; }
        public string OpenPassword { get; set; }
        public string Workbook { get; set; }
        public bool SetWorksheetTemplateVariable { get; set; }
        public string WorkbookTemplate { get; set; }
        /// <summary>
        /// Unlike SessionBinder, this base has a template password and no modify password or
        /// Visible flag.
        /// </summary>
        public string TemplatePassword { get; set; }
        public bool Overwrite { get; set; }
        public ExcelEndSessionSave ExcelEndSessionSave { get; set; }
        public string FileSaveAs { get; set; }
        public string SessionName { get; set; }
    }
}
