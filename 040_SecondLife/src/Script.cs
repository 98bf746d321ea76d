using OpenSim.Region.ScriptEngine.Shared;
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
            // Mode 19 combines ANIM_ON, LOOP and SMOOTH; face -1 targets all sides, scrolling at
            // 0.2 per second.
            llSetTextureAnim(19, -1, 0, 0, 0, 1, new LSL_Types.LSLFloat(0.2));
        }

    }
}
