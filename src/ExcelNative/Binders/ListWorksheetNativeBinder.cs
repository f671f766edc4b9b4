namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a list-worksheets step.</summary>
    public class ListWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public string DatasetName { get; set; }
    }
}
