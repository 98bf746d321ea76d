/*
 * Teleports a sitting avatar to a fixed region position: the sit target is set at the offset from
 * this object to that point, and once someone sits the script waits and then unseats them, leaving
 * them there.
 */
using OpenSim.Region.ScriptEngine.Shared;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// With the object at (20,127,24) and unrotated, the computed offset is (8,0,0).
        /// </summary>
        Vector3 target = new Vector3((LSLInteger)28, (LSLInteger)127, (LSLInteger)24);
        Vector3 offset = new Vector3((LSLFloat)0, (LSLFloat)0, (LSLFloat)0);
        
        public void default_event_moving_end()
        {
            // The offset depends on the current position and rotation, so it goes stale after any
            // move and is recomputed here.
            offset = (target - llGetPos()) * (ZERO_ROTATION / llGetRot());
            llSitTarget(offset, ZERO_ROTATION);
        }
        
        public void default_event_state_entry()
        {
            llSetText((LSLString)"", new Vector3((LSLInteger)0, (LSLInteger)0, (LSLInteger)0), (LSLFloat)1.0);
            // Dividing by the object's rotation turns the region-frame difference into the
            // object's own frame, which is the frame the sit target is measured in.
            offset = (target - llGetPos()) * (ZERO_ROTATION / llGetRot());
            llSetSitText((LSLString)"Teleport");
            llSitTarget(offset, ZERO_ROTATION);
        }
        
        public void default_event_changed(LSLInteger change)
        {
            if ((change & CHANGED_LINK) != 0)
            {
                // The pause lets the sit finish before the avatar is unseated.
                llSleep((LSLFloat)0.5);
                if (llAvatarOnSitTarget() != "00000000-0000-0000-0000-000000000000")
                {
                    llUnSit(llAvatarOnSitTarget());
                }
            }
        }
        
        public void default_event_touch_start(LSLInteger i)
        {
            // Channel 0 is public chat, and touching only gives instructions.
            llSay((LSLInteger)0, (LSLString)"Please right-click and select Teleport");
        }
    }
}
