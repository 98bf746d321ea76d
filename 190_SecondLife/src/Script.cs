/*
 * Says a fixed notice about preparing local disability aids on public chat whenever the object is
 * touched, and keeps no state between touches.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.YieldProlog;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, heard by nearby avatars.
            llSay(0,"Identify local resources for auxiliary aids and services. \n Even if you do not think there is anyone with a disability in your community, you need to be prepared.");
        }
        
        public Script() { }
    }
}
