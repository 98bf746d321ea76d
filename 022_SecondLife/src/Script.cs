using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
/////////////////////////////////////////
// DEFAULT STATE
/////////////////////////////////////////

public class Script : ScriptBaseClass
{
    public Script()
    {
    }
    public void default_event_state_entry()
    {
        // The hand is only reset every thirty seconds.
        llSetTimerEvent(30.0);
    }

    public void default_event_timer()
    {
LSL_Types.LSLFloat hours = 0.0;
LSL_Types.LSLInteger utc_adjust = llFloor(llGetWallclock());
LSL_Types.LSLInteger today_minutes = llFloor((utc_adjust / ((int)60)));
LSL_Types.LSLInteger day_hours = llFloor((today_minutes / ((int)60)));
        // Integer division above drops the seconds, so this leaves the minutes past the hour, 0 to
        // 59.
        today_minutes -= ((int)(day_hours * ((int)60)));
LSL_Types.Vector3 euler;
LSL_Types.Quaternion rot;
        // Hour 12 stays 12 and gives 360 degrees, the same pose as 0.
        if (day_hours > ((int)12))
        {
            day_hours -= ((int)12);
        }
        // Each full ten minutes adds 5 degrees, a sixth of the 30 degrees per hour.
        if (today_minutes < ((int)10))
        {
            hours = (day_hours * ((int)30));
        }
        else
        {
            if (today_minutes < ((int)20))
            {
                hours = ( day_hours * ((int)30) ) + ((int)5);
            }
            else
            {
                if (today_minutes < ((int)30))
                {
                    hours = ( day_hours * ((int)30) ) + ((int)10);
                }
                else
                {
                    if (today_minutes < ((int)40))
                    {
                        hours = ( day_hours * ((int)30) ) + ((int)15);
                    }
                    else
                    {
                        if (today_minutes < ((int)50))
                        {
                            hours = ( day_hours * ((int)30) ) + ((int)20);
                        }
                        else
                        {
                            if (today_minutes < ((int)60))
                            {
                                hours = ( day_hours * ((int)30) ) + ((int)25);
                            }
                        }
                    }
                }
            }
        }
        // The angle is negated so the hand turns clockwise about the local Z axis. For example,
        // 15:47 gives 3*30 + 20 = 110 degrees.
        euler = new LSL_Types.Vector3(((int)0), ((int)0), (-hours));
        // Euler angles for llEuler2Rot are in radians, so the degree value is scaled by PI/180
        // here.
        euler *= 0.01745329238474369;
        rot = llEuler2Rot(euler);
        llSetLocalRot(rot);
    }

}
}
