/*
 * Adds to the inherited file-session settings variable names for the worksheet and its index, each
 * paired with a bool flag.
 */
namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of a get-active-worksheet step.</summary>
    public class GetActiveWorksheetNativeBinder : ExcelNativeSessionBinder
    {
        public bool SetWorksheetVariable { get; set; }
        public string WorksheetVariable { get; set; }
        public bool SetIndexVariable { get; set; }
        public string IndexVariable { get; set; }
    }
}
