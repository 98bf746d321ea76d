/*
 * Object script with two event handlers: entering the default state clears the object's floating
 * text, and each touch start offers a web page to the first detected toucher.
 */
namespace SecondLife {
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }

    public void default_event_state_entry()
    {
        // An empty string removes any hover text; the colour (1,1,1) is white and alpha 1.0 is
        // fully opaque.
        llSetText(new LSL_Types.LSLString(""), new LSL_Types.Vector3(new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1)), new LSL_Types.LSLFloat(1.0));
    }

    public void default_event_touch_start(LSL_Types.LSLInteger total_number)
    {
        // Index 0 means only the first detected toucher gets the prompt, even when total_number is
        // greater than one.
        llLoadURL(llDetectedKey(new LSL_Types.LSLInteger(0)), new LSL_Types.LSLString("Click to access Wikipedia:"), new LSL_Types.LSLString("http://en.wikipedia.org/wiki/Telecommunications_Relay_Service"));
    }

}

}
