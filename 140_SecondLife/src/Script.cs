/*
 * Shows a floating caption over the object and offers a web page to whoever touches it.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife {
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

public void default_event_state_entry()
{
	// Color (1,1,1) is white, and alpha 1 makes the caption fully opaque.
	llSetText("Assistive Tech Wiki", new LSL_Types.Vector3(1, 1, 1), ((LSL_Types.LSLFloat) (1d)));
}

public void default_event_touch_start(LSL_Types.LSLInteger total_number)
{
	// Only detected toucher 0 gets the prompt.
	llLoadURL(llDetectedKey(((LSL_Types.LSLInteger) (0))), "Click to access the Assistive Tech Wiki website", "http://wiki.example/index.php/Home");
}
    }
}
