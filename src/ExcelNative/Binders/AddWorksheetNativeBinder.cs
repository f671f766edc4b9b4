using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an add-worksheet step.</summary>
    public class AddWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public SheetNativeType SheetType { get; set; }
    }
}
