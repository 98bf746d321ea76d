using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
namespace SecondLife 
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }
        public void default_event_state_entry()
        {
            LSLString __para_1 = (LSLString)(LSLString)("Click Me to Visit the\n\n Online Version of the Toolkit");
            LSLInteger __para_2_cast_a_r_g_1 = (LSLInteger)(LSLInteger)(1);
            LSLInteger __para_2_cast_a_r_g_2 = (LSLInteger)(LSLInteger)(1);
            LSLInteger __para_2_cast_a_r_g_3 = (LSLInteger)(LSLInteger)(1);
            // Colour components run 0.0 to 1.0, so (1,1,1) gives white text.
            Vector3 __para_2 = new Vector3((double)__para_2_cast_a_r_g_1, (double)__para_2_cast_a_r_g_2, (double)__para_2_cast_a_r_g_3);
            // Alpha 1.0 makes the floating text fully opaque; 0.0 would hide it.
            LSLFloat __para_3 = new LSLFloat(1d);
            base.llSetText((string)__para_1, __para_2, (double)__para_3);
        }
        public void default_event_touch_start(LSLInteger total_number)
        {
            LSLInteger __para_1_cast_a_r_g_1 = (LSLInteger)(LSLInteger)(0);
            // Only the first detected toucher (index 0) gets the link prompt; if several avatars
            // touch in the same event, total_number can exceed 1 and the others are ignored.
            LSLString __para_1 = (LSLString)base.llDetectedKey((int)__para_1_cast_a_r_g_1);
            LSLString __para_2 = (LSLString)(LSLString)("Click to access Chapter 2 of the ADA Toolkit for Local Government");
            LSLString __para_3 = (LSLString)(LSLString)("http://www.ada.gov//pcatoolkit/chap2toolkit.htm");
            // The viewer shows this as a dialog, so the toucher must confirm before the page
            // opens.
            base.llLoadURL((string)__para_1, (string)__para_2, (string)__para_3);
        }
    }
}
