/*
 * Makes an in-world object say a fixed passage on ADA compliance clauses in public contracts each
 * time someone starts touching it, through one event handler that wraps the text in LSL types.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife {
	/// <summary>
	/// Inherits llSay and the other LSL library calls from ScriptBaseClass, so the handler can use
	/// them without qualification.
	/// </summary>
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
		/// <summary>
		/// Nothing to initialise, because the script holds no state between touches.
		/// </summary>
		public Script () {
		}
		/// <summary>
		/// The name pairs the default state with the touch_start event, and total_number carries
		/// the count of touches as an LSLInteger.
		/// </summary>
		public void default_event_touch_start (LSL_Types.LSLInteger total_number) {
			// Channel 0 is public chat, so nearby avatars hear the passage, and each \n starts a
			// new line in the output.
			llSay(new LSL_Types.LSLInteger (0), new LSL_Types.LSLString ("Most public entities include provisions in their contracts for services with architects, engineers, and contractors requiring compliance with applicable federal, state, and local laws. \n However, many architects, engineers, and contractors do not understand that these provisions require compliance with ADA requirements. \n When preparing contracts for services by architects, engineers, and contractors involved in building and altering highways, streets, roads, sidewalks, other walkways, transportation stops, and curb ramps, consider including a provision specifically requiring compliance with Title II of the ADA, including compliance with the ADA Standards or UFAS. \n Remember, public entities may not use the elevator exception contained in ADA Standards, § 4.1.3(5). While elevators will rarely be implicated in the design and construction of pedestrian crossings, they will be implicated in many other types of public facilities constructed by or on behalf of public entities. \n For this reason, a contractual provision requiring compliance with the ADA Standards should make clear that the elevator exception contained in § 4.1.3(5) of the Standards does not apply. \n If your entity receives federal financial assistance, consider a similar provision requiring compliance with Section 504 requirements as well."));
		}
	}
}
