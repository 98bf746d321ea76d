/*
 * Answers a touch on the object by saying a fixed phrase in chat, with the LSL type aliases
 * letting the class read like translated LSL.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script()
		{
		}
		/// <summary>
		/// The total_number count goes unused, so each touch start gets the same single message
		/// however many touchers it reports.
		/// </summary>
		public void default_event_touch_start(LSL_Integer total_number)
		{
			// Channel 0 is LSL's public chat channel, so nearby avatars hear the phrase.
			llSay(new LSL_Integer(0), new LSL_String("Screen reader"));
		}
	}
}
