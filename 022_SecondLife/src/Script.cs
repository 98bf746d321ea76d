/*
 * Turns the object like a clock's hour hand: every 30 seconds it reads the wallclock, splits it
 * into hours and minutes, and sets a local Z rotation from them.
 */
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
        // The first tick comes only after 30 seconds, so the hand keeps its old pose until then.
        llSetTimerEvent(30.0);
    }

    public void default_event_timer()
    {
LSL_Types.LSLFloat degrees = 0.0;
LSL_Types.LSLInteger wallclock = llFloor(llGetWallclock());
// Seconds since midnight become minutes, then whole hours; the subtraction below keeps only
// minutes past the hour.
LSL_Types.LSLInteger today_minutes = llFloor((wallclock / 60));
LSL_Types.LSLInteger day_hours = llFloor((today_minutes / 60));
        today_minutes -= ((int)(day_hours * 60));
LSL_Types.Vector3 euler;
LSL_Types.Quaternion rot;
        // Folds onto a 12-hour dial; hour 12 stays 12, giving 360 degrees, the same pose as 0.
        if (day_hours > 12)
        {
            day_hours -= 12;
        }
        // Each hour is 30 degrees and each full ten minutes adds 5; 13:15 gives hour 1, minute 15,
        // 35 degrees.
        if (today_minutes < 10)
        {
            degrees = (day_hours * 30);
        }
        else
        {
            if (today_minutes < 20)
            {
                degrees = ( day_hours * 30 ) + 5;
            }
            else
            {
                if (today_minutes < 30)
                {
                    degrees = ( day_hours * 30 ) + 10;
                }
                else
                {
                    if (today_minutes < 40)
                    {
                        degrees = ( day_hours * 30 ) + 15;
                    }
                    else
                    {
                        if (today_minutes < 50)
                        {
                            degrees = ( day_hours * 30 ) + 20;
                        }
                        else
                        {
                            if (today_minutes < 60)
                            {
                                degrees = ( day_hours * 30 ) + 25;
                            }
                        }
                    }
                }
            }
        }
        // Negated so the hand turns clockwise seen from above; the factor converts degrees to
        // radians.
        euler = new LSL_Types.Vector3(0, 0, (-degrees));
        euler *= 0.01745329238474369;
        rot = llEuler2Rot(euler);
        llSetLocalRot(rot);
    }

}
}
