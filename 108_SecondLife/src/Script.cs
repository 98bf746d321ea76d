/*
 * Runs as a region script: on entering its default state it clears the object's floating text, and
 * on each touch start it offers the first detected toucher a dialog to open a fixed web page.
 */
namespace SecondLife
{

    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // Empty text with white colour (1,1,1) at full alpha 1 leaves no visible hover text.
            base.llSetText(((string) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("")), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))
                , ((double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))
                , ((double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))
            ), ((double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1)));
            return;
        }


        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Index 0 picks only the first toucher reported in this event; that avatar's key
            // receives the prompt and link.
            base.llLoadURL(((string) base.llDetectedKey(((int) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))), ((string) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access the FEMA website")), ((string) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.fema.gov/about/odic/preparedness.shtm#2")));
            return;
        }


    }

}
