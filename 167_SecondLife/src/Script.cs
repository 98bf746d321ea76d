/*
 * Says a fixed welcome message aloud whenever someone starts touching the object that carries this
 * script.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using SecondLife;
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() { }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) 
        {
            // Channel 0 is the public chat channel, so avatars near the object hear this text each
            // time a touch begins.
            llSay(0, "Welcome to our emergency management center. You're on the final challenge of your journey. Walk through the center and collect the information needed to become an Accessibility Specialist for Emergency Management.");
        }
    }
}
