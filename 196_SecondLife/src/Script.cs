/*
 * Responds to a touch in the default state by saying one fixed sentence about a curb ramp's slope.
 */
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear the same message however many
            // touches occurred.
            llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(@"You are correct! The running slope for the ramp of this Curb Ramp exceeds 8.33%."));
        }
    }
}
