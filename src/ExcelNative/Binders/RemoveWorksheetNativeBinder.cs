namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a remove-worksheet step.</summary>
    public class RemoveWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string WorksheetName { get; set; }
    }
}
