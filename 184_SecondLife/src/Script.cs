/*
 * Sets floating hover text over the object when the default state starts, and when the object is
 * touched, offers the toucher a web page. The script engine calls the state-entry handler when the
 * default state begins and the touch handler on each touch start; the two share no state.
 */
namespace SecondLife
{
    public class Script:global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        } 
        public void default_event_state_entry()
        {
            // The colour vector (1,1,1) is white and alpha 1.0 is fully opaque; the double newline
            // leaves a blank line between the two text lines.
            llSetText((string) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click Me to Visit the\n\n Online Version of the Toolkit"), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0));
        } 
        public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Index 0 is the first detected toucher, so only that avatar gets the prompt even when
            // several touch at once; llLoadURL shows the message and lets the user choose whether
            // to open the page.
            llLoadURL((string) llDetectedKey((int) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access Chapter 4 of the ADA Toolkit for Local Government"), (string) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/chap4toolkit.htm"));
        }

    } 
}
