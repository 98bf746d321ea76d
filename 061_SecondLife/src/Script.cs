/*
 * Starts a smooth, looping texture animation on every face of the prim once, when the default
 * state is entered, and handles no other event, so the script does nothing more after that single
 * call.
 */
using System.Collections.Concurrent;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using OpenMetaverse;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// Construction sets nothing up, and the animation is started from state_entry instead.
        /// </summary>
        public Script()
        {
        }

        /// <summary>
        /// Runs once when the default state is entered.
        /// </summary>
        public void default_event_state_entry()
        {
            // The negative rate of 0.1 scrolls the texture slowly in reverse.
            llSetTextureAnim(ANIM_ON | LOOP | SMOOTH, ALL_SIDES, 1, (new LSLInteger(1)), new LSLFloat(1), new LSLFloat(1), new LSLFloat(-(new LSLFloat(0.1))));
        }
    }
}
