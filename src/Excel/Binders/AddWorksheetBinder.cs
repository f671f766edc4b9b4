using AutoMate.Plugins.Excel.Actions;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of an add-worksheet step.</summary>
    public class AddWorksheetBinder : SessionBinder
    {
        public SheetType SheetType { get; set; }
    }
}
