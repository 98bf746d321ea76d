namespace SecondLife
{
	public class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script()
		{
		}
		/// <summary>
		/// Handles the default state's touch_start event; total_number goes unread, so every touch
		/// gives the same reply.
		/// </summary>
		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number
)
		{
			// Channel 0 is public chat, so nearby avatars hear this fixed message; the LSL
			// wrappers are cast back to int and string for llSay.
			base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("With newer technologies, some people with hearing and speech disabilities no longer use TTY devices. \n That's why it's important to stay informed about emerging communication technologies as well as the technical abilities of telecommunications equipment and service providers. "))
;}
	}
}
