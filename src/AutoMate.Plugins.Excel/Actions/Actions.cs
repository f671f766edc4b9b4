namespace AutoMate.Plugins.Excel.Actions
{
    /// <summary>Works on workbooks through Excel.</summary>
    public class ExcelAction : PluginAction
    {
    }

    /// <summary>Works on workbook files directly, without Excel.</summary>
    public class OPENDOCAction : PluginAction
    {
    }
}
