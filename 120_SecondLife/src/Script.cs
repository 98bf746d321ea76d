/*
 * Moves a seated avatar to a fixed region position by aiming the sit target at that point, then
 * unseating the avatar once it has sat. The sit offset comes from the prim's current position and
 * rotation, so it is computed when the state starts and again each time the prim stops moving.
 * Touching the prim only prints a usage hint.
 */
namespace SecondLife
{
    public partial class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// Destination in region coordinates, set once in the constructor.
        /// </summary>
        public global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 target;
        /// <summary>
        /// Destination relative to the prim, in the prim's own rotated frame, which is the form
        /// llSitTarget takes.
        /// </summary>
        public global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 offset;
        public Script()
        {
            target = new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(109)), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(200)), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(23)));
            offset = new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0)), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0)), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0)));
        }
        
        public void default_event_moving_end()
        {
            // Dividing ZERO_ROTATION by the prim's rotation inverts it, turning the region-space
            // difference into local space; e.g. a prim at <100,200,20> with no rotation gives an
            // offset of <9,0,3>. Without this recompute, a prim that has moved would send avatars
            // to the wrong place.
            offset = (target - (base.llGetPos())) * (global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ZERO_ROTATION / (base.llGetRot()));
            base.llSitTarget(offset, global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ZERO_ROTATION); 
        }
        
        public void default_event_state_entry()
        {
            // Clears any floating text above the prim.
            base.llSetText((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(""), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), (double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1))); 
            // Same offset formula as the moving-end handler; the two must stay in step.
            offset = (target - (base.llGetPos())) * (global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ZERO_ROTATION / (base.llGetRot())); 
            // Sets the right-click menu label that the touch message refers to.
            base.llSetSitText((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)("Teleport")); 
            base.llSitTarget(offset, global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ZERO_ROTATION); 
        }
        
        public void default_event_changed(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change)
        {
            // A seated avatar joins the link set, so CHANGED_LINK fires on
            // sit and on stand, and the check below skips the stand case.
            if((bool)((change & global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.CHANGED_LINK)))
            {
                // The pause lets the avatar reach the sit target before it is unseated.
                base.llSleep((double)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5)));
                if((bool)((base.llAvatarOnSitTarget()) != (global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)("00000000-0000-0000-0000-000000000000")))
                {
                    base.llUnSit((global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(base.llAvatarOnSitTarget()));
                }
            }
        }
        
        public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger i)
        {
            // Channel 0 is public chat.
            base.llSay((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)("Please right-click and select Teleport")); 
        }
    }
}
