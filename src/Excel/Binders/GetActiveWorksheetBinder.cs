namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a get-active-worksheet step.</summary>
    public class GetActiveWorksheetBinder : SessionBinder
    {
        public string WorksheetVariable { get; set; }
        public string IndexVariable { get; set; }
    }
}
