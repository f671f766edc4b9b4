// Stand-in for the host's SDK: the events the host raises on a step's property pane.
using System;
using System.Collections.Generic;

namespace AutoMate.Plugins.UI
{
    /// <summary>A step is shown: its binder and its parameters.</summary>
    public class ActivityChangedEventArgs : EventArgs
    {
        public ActivityChangedEventArgs(ActivityBinder binder, IDictionary<string, object> parameters)
        {
            Binder = binder;
            Parameters = parameters;
        }

        public ActivityBinder Binder { get; }
        public IDictionary<string, object> Parameters { get; }
    }

    /// <summary>The step is to be stored: the parameters the pane writes into.</summary>
    public class ActivityChangingEventArgs : EventArgs
    {
        public ActivityChangingEventArgs(IDictionary<string, object> parameters)
        {
            Parameters = parameters;
        }

        public IDictionary<string, object> Parameters { get; }
    }

    /// <summary>The step is checked before it is stored.</summary>
    public class ActivityValidateEventArgs : EventArgs
    {
        public bool IsValid { get; set; } = true;
    }

    public delegate void ActivityChangedEventHandler(object sender, ActivityChangedEventArgs args);
    public delegate void ActivityChangingEventHandler(object sender, ActivityChangingEventArgs args);
    public delegate void ActivityValidateEventHandler(object sender, ActivityValidateEventArgs args);
}
