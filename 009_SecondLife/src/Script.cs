/*
 * Turns the object like a minute hand: a 30-second timer reads the wallclock and sets the local
 * rotation about Z to the minute's angle.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using Quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;


namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
    public Script(): base() {}
    public void default_event_state_entry()
    {
    llSetTimerEvent(30);
    }
    public void default_event_timer()
    {
    LSL_Float degrees = new LSL_Float(0);

    LSL_Integer wallclock = llFloor(llGetWallclock());

    LSL_Integer mins = llFloor(wallclock / 60);

    LSL_Integer hours = llFloor(mins / 60);

    // Keeps only the minutes past the hour, so 3725 seconds gives 62 minutes, 1 hour and 2
    // minutes.
    mins -= (int)(hours * 60);

    degrees = (LSL_Float)(mins * 6);

    // At six degrees per minute, 2 minutes gives -12 degrees about Z.
    Vector3 euler = new Vector3(0, 0, -degrees);
    euler *= DEG_TO_RAD;
    Quaternion rot = llEuler2Rot(euler);
    llSetLocalRot(rot);
    }
}

}
