/*
 * When touched, the script rezzes an inventory object placed relative to its own position and
 * rotation, plays a sound, says a hint on channel 0, then waits 45 seconds before announcing it is
 * ready and resetting. The fields set in the constructor supply the rez offset, velocity,
 * rotation, start parameter and sound.
 */
namespace SecondLife
{
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
    using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;
    public partial class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public LSLString @object;
        public LSLString sound;
        public Vector3 relativePosOffset;
        public Vector3 relativeVel;
        public Quaternion relativeRot;
        public LSLInteger startParam;
        public Script()
        {
            this.@object = new LSLString("ADA Color/Text Solution");
            // Offset is in the prim's local axes and is rotated by the prim's rotation at touch
            // time.
            this.relativePosOffset = new Vector3(((double)(((LSLFloat) 0))), ((double)(-1 * ((LSLFloat) 0.5))), ((double)(((LSLFloat) 1))));
            this.relativeVel = new Vector3(((double)(((LSLFloat) 1))), ((double)(((LSLFloat) 0))), ((double)(((LSLFloat) 0))));
            this.relativeRot = new Quaternion(((double)(((LSLFloat) 0))), ((double)(((LSLFloat) 0))), ((double)(((LSLFloat) 0))), ((double)(((LSLFloat) 0))));
            this.startParam = new LSLInteger(1);
            this.sound = new LSLString("b4d0ee9c-9dab-2d53-706e-0787cc79432b");
        }
        
        public void default_event_touch_start(LSLInteger total_number)
        {
            Vector3 myPos = llGetPos();
            Quaternion myRot = llGetRot();
            // Multiplying by myRot turns the local offset into region coordinates: with no
            // rotation, the object appears 0.5 m along negative y and 1 m above the prim.
            Vector3 targetPos = myPos+(relativePosOffset*myRot);
            Vector3 targetVel = relativeVel*myRot;
            Quaternion targetRot = relativeRot*myRot;
            this.llPlaySound(((string)sound), ((double)(((LSLFloat) 1))));
            this.llSay(((int)(((LSLInteger) 0))), ((string)(new LSLString("Avoid dictating colors and font settings"))));
            this.llRezObject(((string)@object), targetPos, targetVel, ((Quaternion) targetRot), ((int)startParam));
            // Blocks this handler for 45 seconds, so the ready message follows the rez by that
            // long.
            this.llSleep(((double)(((LSLFloat) 45))));
            this.llSay(((int)(((LSLInteger) 0))), ((string)(new LSLString("Ready to use again, feel free to click me for the solution"))));
            // Restarts the script, returning it to its initial state.
            this.llResetScript();
        }

    }
}
