/*
 * Responds to a touch on the object by saying one fixed line of text in public chat.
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
            // Channel 0 is public chat; total_number is ignored, so each event says the line once.
            this.llSay(((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), (new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("This is the returned curb.")));
        }
    }
}
