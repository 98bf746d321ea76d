/*
 * Shows floating text above the object when the script starts, and offers a web page to whoever
 * touches it. The engine calls the two default-state handlers by their names; they share no state
 * and need no call order.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }
        public void default_event_state_entry()
        {
            // Colour (1,1,1) is white and alpha 1 is fully opaque; the doubled newline leaves a
            // blank line between the two text lines.
            llSetText((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click Me to Visit the\n\n Online Checklist")
                    // =>(float r, float g, float b)
                  , new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1));
        }
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Only detected index 0 gets the page dialog, so other avatars counted in total_number
            // in the same touch event get nothing.
            llLoadURL((string)llDetectedKey((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access the online checklist for Chapter 2 of the ADA Toolkit for Local Government"), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/noticetoolkit.htm"));
        }
    }
}
