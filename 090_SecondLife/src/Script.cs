/*
 * Configures a prim as a seat. On start it becomes opaque and sets camera offsets and a sit
 * target. When an avatar sits, it requests animation permission, then plays "sit", hides the
 * object and sends "sit" to the link set. Standing up makes it opaque again, and rezzing resets
 * the script so the setup runs again.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife {
    public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public LSL_Vector TARGET;
        public LSL_Vector ROT;
        public Script() {
            TARGET = new LSL_Vector(-0.5, (LSL_Integer)0, -0.1);
            ROT = new LSL_Vector((LSL_Integer)0, -90, (LSL_Integer)0);
        }
        public void default_event_state_entry() {
            llSetAlpha(1.0, ALL_SIDES);
            llSetCameraEyeOffset(new LSL_Vector(-3, (LSL_Integer)0, -5));
            llSetCameraAtOffset(new LSL_Vector(-2, (LSL_Integer)0, (LSL_Integer)1));
            // ROT is in degrees, so (0, -90, 0) times DEG_TO_RAD gives about (0, -1.5708, 0)
            // radians, a -90 degree turn about the Y axis.
            LSL_Rotation targetrot = llEuler2Rot((ROT * DEG_TO_RAD));
            llSitTarget(TARGET, targetrot);
        }
        public void default_event_changed(LSL_Integer change) {
            // Sitting links the avatar to the object and standing unlinks it, so this branch runs
            // for both.
            if ((change & (LSL_Integer)CHANGED_LINK) == CHANGED_LINK) {
                LSL_Key av = llAvatarOnSitTarget();
                // The key converts to false when no one occupies the sit target, as after standing
                // up.
                if ((bool)av) {
                    llRequestPermissions(av, (LSL_Integer)PERMISSION_TRIGGER_ANIMATION);
                } else {
                    llSetAlpha(1.0, ALL_SIDES);
                }
            }
        }
        public void default_event_run_time_permissions(LSL_Integer perm) {
            if (PERMISSION_TRIGGER_ANIMATION & perm) {
                llStopAnimation("sit");
                llStartAnimation("sit");
                // The whole object is hidden while occupied.
                llSetAlpha(0.0, ALL_SIDES);
                llMessageLinked(LINK_SET, (int)0, "sit", "");
            }
        }
        public void default_event_on_rez(LSL_Integer p) {
            // Resetting runs state entry again, which reapplies the sit target, camera offsets and
            // full opacity.
            llResetScript();
        }
    }
}
