/*
 * Speaks a fixed text message on the public chat channel whenever an avatar starts touching the
 * object in its default state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script(){}
        
        /// <summary>
        /// The engine calls this when a touch begins. total_number is ignored, so each event yields
        /// exactly one message.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear the text. The "\n" splits it into
            // two lines.
            llSay(new LSL_Types.LSLInteger(0),new LSL_Types.LSLString("Use the checklist included in this Chapter to assess your agency’s ability to provide effective communication and to figure out the next steps for achieving ADA compliance. \n -The checklist can be found at http://www.ada.gov//pcatoolkit/chap3chklist.htm"));
        }
        
    }
}
