namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a rename-worksheet step.</summary>
    public class RenameWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string WorksheetName { get; set; }
        public string NewWorksheetName { get; set; }
    }
}
