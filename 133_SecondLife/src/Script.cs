/*
 * Runs as a script in an OpenSim region script engine: entering the default state shows floating
 * text over the object, and a touch offers the toucher a dialog that opens a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
            : base()
        { }

        public void default_event_state_entry()
        {
            // A colour of (1, 1, 1) makes the text white, and an alpha of 1.0 makes it fully
            // opaque.
            this.llSetText((string)new LSL_Types.LSLString("ValvoNix.example"), new LSL_Types.Vector3((double)new LSL_Types.LSLInteger(1), (double)new LSL_Types.LSLInteger(1), (double)new LSL_Types.LSLInteger(1)), (double)new LSL_Types.LSLFloat(1d));
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Only detected index 0 gets the dialog, so the other touchers are skipped when
            // total_number is above one.
            this.llLoadURL((string)this.llDetectedKey((int)new LSL_Types.LSLInteger(0)), (string)new LSL_Types.LSLString("Click to access the valvonix.example website"), (string)new LSL_Types.LSLString("http://www.valvonix.example/index.php"));
        }

    }
}
