/*
 * Speaks one fixed accessibility message aloud each time the touch-start handler runs, through the
 * base class's chat call; nothing is stored between touches.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat; the LSL wrapper values are cast to the int and string that
            // llSay takes, and the \n breaks the message in two.
            base.llSay(((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), ((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Wow! It seems like just the other day you were a fresh-faced, new recruit. And now here you are, a seasoned professional. Well, you've earned the right to hang out here in the resource center. \n You know, you can never learn too much about accessibility. And don't forget to share your experiences and knowledge with others you meet.")));
        }
    }
}
