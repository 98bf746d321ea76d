/*
 * Says a fixed greeting on public chat each time touching of the scripted object starts.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
         public Script() { }

    /// <summary>
    /// total_number, the count of touches starting, is ignored, so one greeting goes out per event.
    /// </summary>
    public void default_event_touch_start(LSLInteger total_number)
    {
        llSay(0, "Hello, My name is Ada, the ADA Coordinator for the city. I am responsible for coordinating the efforts of our city to comply with Title II, and I investigate any complaints that our city has violated Title II.");
    }
    }
}
