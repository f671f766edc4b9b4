namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a decrypt step.</summary>
    public class DecryptBinder : ExcelNativeSessionBinder
    {
    }
}
