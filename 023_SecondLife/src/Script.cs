using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.Api.Plugins;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using OpenMetaverse;
namespace SecondLife
{
    public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public LSL_Types.LSLInteger index;
        public LSL_Types.LSLString query;
        public Script()
        {
            index = new LSL_Types.LSLInteger(0);
            query = new LSL_Types.LSLString("");
        }
        public void default_event_state_entry()
        {
            llSetText((LSL_Types.LSLString)("Touch me to\nHear me read the Tale of the Detectable Warning."), new LSL_Types.Vector3(1, 1, 1), 1);
        }
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            index = new LSL_Types.LSLInteger(0);
            query = llGetNotecardLine("DetectableWarning", index++);
            llSetTimerEvent(10);
        }
        public void default_event_timer()
        {
            query = llGetNotecardLine("DetectableWarning", index++);
        }
        public void default_event_dataserver(LSL_Types.LSLString query_id, LSL_Types.LSLString data)
        {
            // Only the newest request key is kept in query, so replies to earlier requests are
            // dropped.
            if (query == query_id)
            {
                // Three newlines is the LSL end-of-notecard marker, so reaching the end stops the
                // timer.
                if (data == "\n\n\n")
                {
                    llSetTimerEvent(0);
                }
                else
                {
                    llSay(0,data);
                }
            }
        }
    }
}
