/*
 * Shows the floating label "CART" above the object once the script's default state is entered.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        public Script()
        {
        }
        public void default_event_state_entry()
        {
            // Color components of 1 give white text, and an alpha of 1 makes it fully opaque.
            llSetText("CART", new Vector3(new LSLFloat(1), new LSLFloat(1), new LSLFloat(1)), new LSLFloat(1));
        }
    }
}
