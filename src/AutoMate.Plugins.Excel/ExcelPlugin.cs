namespace AutoMate.Plugins.Excel
{
    /// <summary>The Excel plug-in: it defines ExcelAction and OPENDOCAction.</summary>
    public class ExcelPlugin
    {
    }
}
