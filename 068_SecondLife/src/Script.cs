/*
 * Shows an opaque white label over its object and offers a web page to whoever touches it. The
 * engine calls each method by its default_event_ name.
 */
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() {}
        public void default_event_state_entry()
        {
            // The colour vector (1,1,1) is white, since each channel runs from 0 to 1; the final
            // 1.0 is alpha, so the text is fully opaque.
            llSetText((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click Me"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0));
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Index 0 takes only the first detected toucher, even if total_number reports several,
            // so only that avatar gets the page prompt.
            llLoadURL((string)llDetectedKey((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Access the appendix for Chapter 6 of the ADA Best Practices Tool Kit for State and Local Governments"), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/app1curbramps.htm"));
        }

    }
}
