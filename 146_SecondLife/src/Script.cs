/*
 * Answers a touch-start event in the default state by speaking a fixed notice about TTY calls in
 * open chat.
 */
using OpenSim.Region.ScriptEngine.Shared; 
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;

namespace SecondLife 
{ 
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass 
    { 
        public Script() {}

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is the public chat channel, so nearby avatars hear the text, and the same
            // message is spoken on each touch start.
            base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("TTY callers may press TTY keys to emit audible tones and more quickly notify the call taker that a TTY call is being placed."));
        }
}

} 
