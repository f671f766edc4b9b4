namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-active-worksheet step.</summary>
    public class GetActiveWorksheetNativeBinder : ExcelNativeSessionBinder
    {
    }
}
