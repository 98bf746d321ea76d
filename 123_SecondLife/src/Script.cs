/*
 * When the object is touched, the script says a fixed description of a wheelchair ramp in public
 * chat.
 */
namespace SecondLife 
{
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() { }

        /// <summary>
        /// The touch count is ignored, so each touch_start event produces one message however many
        /// avatars touched.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is the public local chat channel.
            base.llSay((int)new LSL_Types.LSLInteger(0), (string)new LSL_Types.LSLString("This is the ramp, or ramp run. It is the sloped section that individuals who use wheelchairs travel up."));
        }
    }
}
