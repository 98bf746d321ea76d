/*
 * When the object is touched, its face 1 shows "texture2" for 45 seconds and then switches to
 * "texture1".
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Interfaces;
using System.Runtime.Remoting.Lifetime;

namespace SecondLife {
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script()
        {
        }

        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Only face 1 is changed, so the object's other faces keep their textures.
            llSetTexture(new LSL_Types.LSLString("texture2"), new LSL_Types.LSLInteger(1));
            // The sleep keeps "texture2" on show for 45 seconds before the next line switches the
            // face to "texture1".
            llSleep(new LSL_Types.LSLFloat(45.0));
            llSetTexture(new LSL_Types.LSLString("texture1"), new LSL_Types.LSLInteger(1));
            return;
        }
    }
}
