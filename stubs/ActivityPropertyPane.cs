// Stand-in for the host's SDK: the WPF property pane of a step.
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;

namespace AutoMate.Plugins.UI.WPF
{
    /// <summary>
    /// The pane in which a user sets up one step. The host raises ActivityChanged when the step is
    /// shown, ActivityValidating before it is stored, and ActivityChanging to store it.
    /// </summary>
    public class ActivityPropertyPane : UserControl
    {
        public event ActivityChangedEventHandler ActivityChanged;
        public event ActivityChangingEventHandler ActivityChanging;
        public event ActivityValidateEventHandler ActivityValidating;

        /// <summary>The action the step belongs to.</summary>
        public PluginAction Action { get; set; }

        /// <summary>Flags the control with the message when the check failed, clears it otherwise; returns the check.</summary>
        public bool Validate(Control control, bool isValid, string message)
        {
            if (isValid)
            {
                control.ClearValue(ToolTipProperty);
                control.ClearValue(BorderBrushProperty);
            }
            else
            {
                control.ToolTip = message;
                control.BorderBrush = Brushes.Red;
                control.Focus();
            }
            return isValid;
        }

        public void RaiseActivityChanged(ActivityBinder binder, IDictionary<string, object> parameters)
        {
            ActivityChanged?.Invoke(this, new ActivityChangedEventArgs(binder, parameters));
        }

        /// <summary>Returns whether the step is valid.</summary>
        public bool RaiseActivityValidating()
        {
            var args = new ActivityValidateEventArgs();
            ActivityValidating?.Invoke(this, args);
            return args.IsValid;
        }

        public void RaiseActivityChanging(IDictionary<string, object> parameters)
        {
            ActivityChanging?.Invoke(this, new ActivityChangingEventArgs(parameters));
        }
    }
}
