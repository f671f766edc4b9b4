using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an autofit-row-or-column step.</summary>
    public class AutoFitRowColumnBinder : ExcelNativeSessionBinder
    {
        public WorksheetType TypeWorksheet { get; set; }
    }
}
