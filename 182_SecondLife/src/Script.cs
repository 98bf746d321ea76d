/*
 * Answers a touch on the object by saying a fixed notice about Braille documents, aids and service
 * vendors in public chat.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared;
namespace SecondLife {
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script()
		{
		}
		/// <summary>
		/// Touch-start handler for the default state, called by the script engine when avatars
		/// begin touching the object.
		/// </summary>
		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is public chat, so nearby avatars see the message, and each \n starts a
			// new line in it.
			llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Find out how you can produce documents in Braille or acquire other aids or services. \n Technology is changing, and much of the equipment needed to ensure effective communication is less expensive than it once was. Consider whether it makes sense to procure equipment or obtain services through vendors. \n If your needs will be best met by using vendors, identify vendors who can provide the aids or services and get information about how much advance notice the vendors will need to produce documents or provide services."));
		}
	}
}
