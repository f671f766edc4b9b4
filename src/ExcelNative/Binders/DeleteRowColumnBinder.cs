using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a delete-row-or-column step.</summary>
    public class DeleteRowColumnBinder : ExcelNativeSessionBinder
    {
        public WorksheetType TypeWorksheet { get; set; }
    }
}
