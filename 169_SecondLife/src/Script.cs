namespace SecondLife
{
	public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger counter;
		/// <summary>
		/// counter holds the inventory index of the next texture to show; it starts at 0 so the
		/// first touch shows the first stored texture.
		/// </summary>
		public Script()
		{
			counter = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
		}
		public void default_event_state_entry()
		{
			// Lets avatars without edit rights drop textures into the contents.
			llAllowInventoryDrop((int)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE);
		}
		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Wraps back to 0 after the last texture. If textures are removed so counter is
			// already past the end, it resets here before the texture is fetched.
			if ((bool)((counter >= llGetInventoryNumber(OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.INVENTORY_TEXTURE))))
			{
				counter = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
			}
			llSetTexture((string)llGetInventoryName(OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.INVENTORY_TEXTURE, (int)counter), (int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)));
			counter += (int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
		}
	}
}
