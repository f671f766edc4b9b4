namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a rename-worksheet step.</summary>
    public class RenameWorksheetNativeBinder : ExcelNativeSessionBinder
    {
    }
}
