// Stand-in for the host's SDK: the base of the binders that carry a step's values.
using System.Collections.Generic;
using AutoMate.Plugins.UI.WPF;

namespace AutoMate.Plugins.UI
{
    /// <summary>
    /// A pane's DataContext. Its public properties are copied from and to the step's parameters by
    /// name.
    /// </summary>
    public abstract class ActivityBinder
    {
        /// <summary>Fills the binder from the step's parameters, as the host does when it autowires.</summary>
        public void Load(IDictionary<string, object> parameters)
        {
            foreach (var property in GetType().GetProperties())
            {
                if (property.CanWrite && parameters.TryGetValue(property.Name, out var value))
                    property.SetValue(this, value);
            }
        }

        /// <summary>Writes every public property into the step's parameters; this stand-in needs nothing of the pane.</summary>
        public void Save(IDictionary<string, object> parameters, ActivityPropertyPane pane)
        {
            foreach (var property in GetType().GetProperties())
                parameters[property.Name] = property.GetValue(this);
        }
    }
}
