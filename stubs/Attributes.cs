// Stand-in for the host's SDK: the attributes by which the host finds a plug-in's presentations.
using System;

namespace AutoMate.Plugins
{
    /// <summary>Names the plug-in class that a presentation belongs to.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public Type DefinedBy { get; set; }
    }
}

namespace AutoMate.Plugins.UI
{
    /// <summary>Names the user-interface technology of a plug-in's presentation.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginPresentationAttribute : Attribute
    {
        public Type Ui { get; set; }
    }

    /// <summary>Marks the presentation (icons, window size) of an action type.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActionPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }
    }

    /// <summary>
    /// Marks the property pane that edits an activity type. With AutowireBinder the host creates the
    /// pane's binder (the type of its Binder property) and fills it from the step's parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }
        public bool AutowireBinder { get; set; }
    }
}
