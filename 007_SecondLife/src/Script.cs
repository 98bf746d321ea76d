using OpenSim.Region.ScriptEngine.Shared;
using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
namespace SecondLife {
    public class Script : ScriptBaseClass {
        list anims = new list();
        // ____________ default ____________
        public void default_event_state_entry() {
            // Fires five times a second until changed or set to zero.
            llSetTimerEvent(0.2); // set timer to n seconds
        }
        public void default_event_timer() {
            anims = llGetAnimationList(llGetOwner()); // get playing animations list
            // hide/show label: set your chacter's UUID in LlListFindList "c541c47f-e0c0-058b-ad1a-d6ae3a4584d9"
            if (llListFindList(anims, new list(new LSLString("c541c47f-e0c0-058b-ad1a-d6ae3a4584d9"))) != -1) { // find starting UUID & if it's an integer >=0
                llSetText("", new Vector3(1, 0, 0), 1.0); // display red text with hovertext name, just for example
                // Alpha 1 on LINK_SET makes every prim and face of the linkset fully opaque; the
                // yellow branch uses 0 to hide them all.
                llSetLinkAlpha(LINK_SET, 1, ALL_SIDES); // display object's all sides
            }
            if (llListFindList(anims, new list(new LSLString("c541c47f-e0c0-058b-ad1a-d6ae3a4584d9"))) == -1) { // if not found UUID
                llSetText("", new Vector3(1, 1, 0), 1.0); // display yelow text with hovertext name, just for example
                llSetLinkAlpha(LINK_SET, 0, ALL_SIDES); // hide object's all sides
            }
        }
    }
}
