namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a hide-or-unhide-worksheet step.</summary>
    public class HideUnhideWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string HideUnhideType { get; set; } = "Hide";
        public string WorksheetName { get; set; }
    }
}
