/*
 * Runs as an OpenSim region script: entering the default state clears the object's hover text, and
 * each touch start offers the toucher a dialog for opening a web page.
 */
namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
    using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
    using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
    using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

    public class Script : ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // The empty string removes any hover text, so the white colour and full opacity have
            // no visible effect.
            llSetText(new LSLString(""), new Vector3(new LSLInteger(1), new LSLInteger(1), new LSLInteger(1)), new LSLFloat(1.0f));
        }

        public void default_event_touch_start(LSLInteger total_number)
        {
            // Only detected index 0 gets the dialog, so other avatars counted in total_number
            // during the same event are not prompted.
            llLoadURL(llDetectedKey(new LSLInteger(0)), new LSLString("Click to access the Federal Communications Commission (FCC) Disability Issues Links"), new LSLString("http://transition.fcc.gov/cgb/dro/links.html"));
        }
    }
}
