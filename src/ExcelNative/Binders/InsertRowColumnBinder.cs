using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an insert-row-or-column step.</summary>
    public class InsertRowColumnBinder : ExcelNativeSessionBinder
    {
        public WorksheetType TypeWorksheet { get; set; }
    }
}
