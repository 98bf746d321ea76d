/*
 * Gives the inventory item "Providing Equally Effective Communication" to an avatar who starts
 * touching the object, through the default state's touch-start handler.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() { }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Only detected index 0 receives the item, even when several avatars touch in one
            // event; the detected key is cast to string for the give call.
            base.llGiveInventory(
        (string)base.llDetectedKey(
        (int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(
    0
                    )
                ),
        (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(
    "Providing Equally Effective Communication"
                    )
                );
        }
    }
}
