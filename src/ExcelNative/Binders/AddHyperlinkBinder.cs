using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an add-hyperlink step.</summary>
    public class AddHyperlinkBinder : ExcelNativeSessionBinder
    {
        public CellTypeMini CellTypeMode { get; set; }
        public WorksheetType TypeWorksheet { get; set; }
    }
}
