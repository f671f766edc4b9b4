using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;

namespace AutoMate.Plugins.Excel.Binders.Excel
{
    /// <summary>The session of a step: a workbook of its own or a running session.</summary>
    public class SessionBinder : ActivityBinder
    {
        public ResourceTypeConnection ResourceTypeConnection { get; set; }
        public Connection ConnectionType { get; set; }
        public string OpenPassword { get; set; }
        public string ModifyPassword { get; set; }
    }
}
