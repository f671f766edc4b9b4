/*
 * Supplies OPENDOCAction's editor look through the ActionPresentation attribute: four sized icons
 * and a combo icon, all taken from the one R.ActionODS resource, and a default 750 by 625 window.
 */
using AutoMate.Plugins.Excel.Actions;
using AutoMate.Plugins.UI;
using AutoMate.Resources.Plugins.Excel;

namespace AutoMate.Plugins.Excel.UI.Actions
{
    [ActionPresentation(Presents = typeof(OPENDOCAction))]
    public class ExcelNativePresentation : ActionPresentation
    {
        /// <summary>
        /// Each of these is expression-bodied, so IconHelper runs on every read and nothing is
        /// cached here.
        /// </summary>
        public override System.Drawing.Icon ActionIcon16 => IconHelper.GetSize16(R.ActionODS);
        public override System.Drawing.Icon ActionIcon32 => IconHelper.GetSize32(R.ActionODS);
        public override System.Drawing.Icon ActionIcon48 => IconHelper.GetSize48(R.ActionODS);
        public override System.Drawing.Icon ActionIcon64 => IconHelper.GetSize64(R.ActionODS);
        public override int DefaultWindowWidth => 750;
        public override int DefaultWindowHeight => 625;
        /// <summary>
        /// The combo icon is the resource itself, not passed through IconHelper.
        /// </summary>
        public override System.Drawing.Icon ActionIconCombo => R.ActionODS;
        public override string VectorDrawingBrush => string.Empty;
    }
}
