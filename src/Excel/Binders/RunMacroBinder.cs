using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The values of a run-macro step.</summary>
    public class RunMacroBinder : ActivityBinder
    {
        public WorksheetType TypeWorksheet { get; set; }
    }
}
