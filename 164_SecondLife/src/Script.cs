/*
 * Makes an in-world object say one fixed sentence about architectural accessibility standards
 * whenever its script receives a touch-start event.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api;


namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is LSL's public chat channel, so nearby avatars hear it; total_number is
            // ignored, so simultaneous touches yield one message.
            base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("These are the architectural standards originally developed for facilities covered by the Architectural Barriers Act, a law that applies to buildings designed, built, altered or leased by the federal government."));
        }
    }
}
