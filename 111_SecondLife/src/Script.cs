/*
 * Speaks a fixed orientation message in public chat whenever the object is touched; nothing is
 * stored, so every touch repeats the same text.
 */
namespace SecondLife
{
	using OpenSim.Region.ScriptEngine.Shared;
	using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
	using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
	using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
	using System.Runtime.Remoting.Lifetime;

	public class Script : ScriptBaseClass
	{
		public Script() { }
		/// <summary>
		/// The total_number count is ignored, so a touch event reporting several avatars at once
		/// still produces a single message.
		/// </summary>
		public void default_event_touch_start(LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is open local chat, so nearby avatars hear it, and each \n starts a new
			// line of the message.
			llSay(0, "Well, now that you've made it through orientation, you are on your way to mastering accessibility compliance. \n A few tips before you head out - We've placed these Teleport Boards at the end of each area just in case you want a quicker way to jump around the place. \n And you will also find at the start of each area a terminal like the one next to me. Click it to review the online version of that section of the toolkit. Go on, try it now just to make sure you can! \n Then at the end of each section, you'll find another terminal you can click to access the online checklist for that part of the toolkit. Except now that I think of it, there's not a checklist for this first section. \n Whew! I think I covered it all. Now off with you before I start talking again!");
			return;
		}
	}
}
