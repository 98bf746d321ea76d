/*
 * Script for the region's script engine: on entering its default state it clears the object's
 * floating text, and each touch offers the touching avatar a web page to open in a dialog.
 */
namespace SecondLife
{
    public class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }
        
        public void default_event_state_entry ()
        {
            // An empty string with white colour at full opacity removes any hover text a prior
            // script left.
            base.llSetText((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"", new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)1)), (((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)1)), (((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)1))), ((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)(1.0)));
        }
        public void default_event_touch_start (global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Only detected index 0 is used, so if several avatars touch in one event, only the
            // first gets the dialog.
            base.llLoadURL((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(base.llDetectedKey((int)((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)0))), (global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"Click to access the online training checklist", (global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"http://www.ada.gov//pcatoolkit/chap4chklist.htm");
        }
    }
}
