using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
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
            // Colour components run 0.0 to 1.0, so (1,1,1) gives white text.
            // Alpha 1.0 makes the floating text fully opaque; 0.0 would hide it.
            base.llSetText("Click Me to Visit the\n\n Online Version of the Toolkit", new Vector3(1, 1, 1), 1d);
        }
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Only the first detected toucher (index 0) gets the link prompt; if several avatars
            // touch in the same event, total_number can exceed 1 and the others are ignored.
            // The viewer shows this as a dialog, so the toucher must confirm before the page
            // opens.
            base.llLoadURL(base.llDetectedKey(0), "Click to access Chapter 2 of the ADA Toolkit for Local Government", "http://www.ada.gov//pcatoolkit/chap2toolkit.htm");
        }
    }
}
