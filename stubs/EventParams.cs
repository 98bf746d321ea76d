// Stand-in for the region script engine's queued event (OpenSim's region script engine is a game
// server that no registry serves): its name, its arguments and who is detected.
using System.Collections.Generic;
using OpenSim.Region.ScriptEngine.Shared.Instance;

namespace OpenSim.Region.ScriptEngine.Shared.ScriptEvent
{
    public class EventParams
    {
        public string EventName;
        public object[] Params;
        public List<DetectInfo> DetectParams;

        public EventParams(string eventName, object[] args, List<DetectInfo> detected)
        {
            EventName = eventName;
            Params = args;
            DetectParams = detected;
        }
    }
}
