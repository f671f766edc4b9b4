namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a hide-or-unhide-worksheet step.</summary>
    public class HideUnhideWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string WorksheetName { get; set; }
    }
}
