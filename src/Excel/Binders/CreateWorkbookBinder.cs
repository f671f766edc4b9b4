/*
 * Holds a workbook path and an optional template flagged by a bool. Since it derives from
 * ActivityBinder, it carries no session settings.
 */
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a create-workbook step.</summary>
    public class CreateWorkbookBinder : ActivityBinder
    {
        public string Workbook { get; set; }
        public bool SetWorksheetTemplateVariable { get; set; }
        public string WorkbookTemplate { get; set; }
    }
}
