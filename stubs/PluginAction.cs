// Stand-in for the host's SDK: the base type of a plug-in's actions.
using System.Collections.Generic;

namespace AutoMate.Plugins
{
    /// <summary>
    /// An action of a plug-in. A step of the action keeps the name of the session it opens or uses
    /// among its parameters.
    /// </summary>
    public abstract class PluginAction
    {
        private const string SessionNameParameter = "SessionName";

        public string GetSessionName(IDictionary<string, object> parameters)
        {
            return parameters.TryGetValue(SessionNameParameter, out var name) ? name as string : null;
        }

        public void SetSessionName(IDictionary<string, object> parameters, string name)
        {
            parameters[SessionNameParameter] = name;
        }
    }
}
