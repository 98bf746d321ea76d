/*
 * Toggles a primitive's light each time the script starts or is touched: both events call
 * switchit, which flips light_s and writes the new on/off state, the light settings and a glow
 * value into the prim's parameters.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// Starts TRUE because switchit negates before applying, so state_entry leaves the light
        /// off and the first touch turns it on.
        /// </summary>
        LSLInteger light_s = TRUE;

        Vector3 lightcolor = new Vector3(new LSLFloat(1.0), new LSLFloat(1.0), new LSLFloat(1.0));
        LSLFloat intensity = new LSLFloat(0.1);
        LSLFloat radius = new LSLFloat(2.0);
        LSLFloat falloff = new LSLFloat(0.0);
        LSLFloat glow = new LSLFloat(0.1);

        public Script()
        {
        }

        private void switchit()
        {
            // Glow stays 0.0 when the light is off, so the prim glows only while lit.
            LSLFloat g = new LSLFloat(0.0);
            light_s = !light_s;
            if ((bool)(light_s))
            {
                g = glow;
            }
            llSetPrimitiveParams(new list(new object[12]{new LSLInteger(23), light_s, lightcolor, intensity, radius, falloff, new LSLInteger(20), new LSLInteger(-1), light_s, new LSLInteger(25), new LSLInteger(-1), g}));
            // Repaints every face with the light colour on each toggle, whether on or off.
            llSetColor(lightcolor, ALL_SIDES);
        }

        /// <summary>Event: state_entry (http://lslwiki.net/lslwiki/wakka.php?wakka=state_entry)</summary>
        public void default_event_state_entry()
        {
            switchit();
        }

        /// <summary>Event: touch_start (http://lslwiki.net/lslwiki/wakka.php?wakka=touch_start)</summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            switchit();
        }
    }
}
