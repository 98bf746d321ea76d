/*
 * Runs as a prim script that whitens the object on state entry. Each touch posts a fixed chat
 * line, turns the object green for 45 seconds, then makes it white again. Switch records whether
 * that green phase is in progress.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
namespace SecondLife
{
	public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public LSL_Integer Switch;
		/// <summary>
		/// ALL_SIDES makes each llSetColor call paint every face.
		/// </summary>
		public LSL_Integer side;
		public LSL_Vector green;
		public LSL_Vector white;
		public Script()
		{
			Switch = ScriptBaseClass.FALSE;
			side = ScriptBaseClass.ALL_SIDES;
			green = new LSL_Vector(0, 233, 0);
			white = new LSL_Vector(1, 1, 1);
		}

		public void default_event_state_entry()
		{
			base.llSleep(0.5);
			base.llSetColor(white, side);
		}

		public void default_event_touch_start(LSL_Integer total_number)
		{
			// Switch is TRUE only while the sleep below runs, because this branch resets it to
			// FALSE before returning.
			if (Switch == ScriptBaseClass.FALSE)
			{
				Switch = ScriptBaseClass.TRUE;
				base.llSay(0, "That is Correct! These two services do not provide equal access");
				base.llSetColor(green, side);
				// Blocks this handler for 45 seconds, keeping the green colour.
				base.llSleep(45.0);
				base.llSetColor(white, side);
				Switch = ScriptBaseClass.FALSE;
			}
			else
			{
				Switch = ScriptBaseClass.FALSE;
				base.llSetColor(white, side);
			}
		}

	}
}
