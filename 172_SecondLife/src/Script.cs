/*
 * Sends one fixed line of chat, made in code by a script class built on the OpenSim script base.
 * The touch_start handler is its only logic, and nothing else in the class runs or keeps state.
 */
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.key;
using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using OpenSim.Region.ScriptEngine.Shared;
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
    
        public Script()
        { }
        
        /// <summary>
        /// The total_number argument is never read, so the same message is said however many
        /// touches are reported.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat, so avatars nearby see the text; the \n inside the string
            // begins a new line.
            llSay(0, "Whoa! I wasn't sure for a while there if you were gonna make it through all that. But here you are so I guess you might have what it takes after all. \n But we are still just starting. Let's see how you do with the basics - head on over to city hall and check in there to start the next phase of your training.");
		}

    }
}
