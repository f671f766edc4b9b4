// Stand-in for the host's SDK: the base types of a plug-in's presentations.
using System.Drawing;

namespace AutoMate.Plugins.UI
{
    /// <summary>Base of the class that presents a whole plug-in to the host.</summary>
    public class AmPresentation
    {
    }

    /// <summary>The icons and default window size of one action.</summary>
    public abstract class ActionPresentation
    {
        public abstract Icon ActionIcon16 { get; }
        public abstract Icon ActionIcon32 { get; }
        public abstract Icon ActionIcon48 { get; }
        public abstract Icon ActionIcon64 { get; }
        public abstract Icon ActionIconCombo { get; }
        public abstract int DefaultWindowWidth { get; }
        public abstract int DefaultWindowHeight { get; }
        public abstract string VectorDrawingBrush { get; }
    }

    public static class IconHelper
    {
        public static Icon GetSize16(Icon icon) => new Icon(icon, 16, 16);
        public static Icon GetSize32(Icon icon) => new Icon(icon, 32, 32);
        public static Icon GetSize48(Icon icon) => new Icon(icon, 48, 48);
        public static Icon GetSize64(Icon icon) => new Icon(icon, 64, 64);
    }
}

namespace AutoMate.Plugins.UI.WPF
{
    /// <summary>Names WPF as the user-interface technology of a presentation.</summary>
    public class WpfUi
    {
    }
}
