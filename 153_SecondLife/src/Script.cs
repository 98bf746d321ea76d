/*
 * Runs a slideshow from the textures in the object's inventory, putting the current texture on
 * face 0 and the ones after it on faces 1 to 7. The owner steps back or forward by touching the
 * left or right part of the face, or by saying "b" or "n" on the control channel. Touching the
 * middle opens a dialog, and its numeric reply, heard on that same channel, sets the auto-advance
 * timer. CurrentTexture is the cursor that NextSlide, PreviousSlide and the timer move, and every
 * move ends in displayme. An inventory change restarts the script so the texture count is read
 * again.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.Api.Plugins;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
/// <summary>
/// Read only in state entry, so it stays as it was until an inventory change resets the script.
/// </summary>
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger NumberOfTextures = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
/// <summary>
/// Inventory index of the slide on face 0; the slide methods keep it within 0 to NumberOfTextures -
/// 1.
/// </summary>
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger CurrentTexture = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger listen_handle = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat SlideChangeWait = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
/// <summary>
/// Carries both the owner's chat commands and the replies from the touch dialog.
/// </summary>
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger controlchannel = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7);
/// <summary>
/// Face k gets texture CurrentTexture + k. Faces whose index would run past the last texture are
/// left alone and keep what they showed before. Example: with 10 textures and CurrentTexture 8,
/// faces 0 and 1 get textures 8 and 9, and faces 2 to 7 are unchanged.
/// </summary>
private void displayme(){
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,CurrentTexture),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
}
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2));
}
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3));
}
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4));
}
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5));
}
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6));
}
if ((((CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7)) < NumberOfTextures)))
{
llSetTexture(llGetInventoryName(INVENTORY_TEXTURE,(CurrentTexture + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7))),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7));
}
}
private void NextSlide(){
// Wraps from the last texture back to 0. With 5 textures, index 4 becomes 0. With no textures it
// stays at 0.
if ((((CurrentTexture) < (NumberOfTextures - new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))))
{
CurrentTexture++;
}
else
{
CurrentTexture = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
}
displayme();
return;
}
private void PreviousSlide(){
// Stops at the first slide rather than wrapping, so repeated "b" at index 0 just redraws the same
// slide.
if ((((CurrentTexture) > (new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))))
{
CurrentTexture--;
}
displayme();
return;
}
public void default_event_state_entry()
{
NumberOfTextures = llGetInventoryNumber(INVENTORY_TEXTURE);
// Hears only the owner on the control channel, with any message, and so also hears the owner's
// dialog button presses.
listen_handle = llListen(controlchannel, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), llGetOwner(), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""));
displayme();
return;
}

public void default_event_listen(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger channel, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString name, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString message)
{
if ((((message) == (new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("b")))))
{
PreviousSlide();
}
else
{
if ((((message) == (new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("n")))))
{
NextSlide();
}
else
{
// Any message other than "b" or "n" is taken as a number of seconds. "10" fires the timer every 10
// seconds, and "0" stops it.
SlideChangeWait = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)(message);
llSetTimerEvent(SlideChangeWait);
llResetTime();
}
}
return;
}

public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
// Only the first detected toucher is checked, and touches by anyone but the owner do nothing.
if ((((llDetectedKey(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))) == (llGetOwner()))))
{
OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 SurfaceCoords = llDetectedTouchST(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
// The horizontal texture coordinate splits the face into three bands. Exactly 0.3 counts as left
// (previous) and exactly 0.7 counts as right (next).
if (SurfaceCoords.x > 0.3 && SurfaceCoords.x < 0.7)
{
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString AgentKey = llDetectedKey(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
// The dialog answers on controlchannel, so a pressed button arrives in the listen handler as a
// seconds value.
llDialog(AgentKey, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Please select number of seconds before an auto-advance (0 = disabled)"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("0"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("1"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("2"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("5"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("10"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("15"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("20"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("30"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("45"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("60"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("120"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("240")), controlchannel);
}
else
{
if (SurfaceCoords.x <= 0.3)
{
PreviousSlide();
}
else
{
if (SurfaceCoords.x >= 0.7)
{
NextSlide();
}
}
}
}
return;
}

public void default_event_timer()
{
// Each tick advances one slide and wraps at the end, so the show loops until the interval is set
// to 0.
NextSlide();
return;
}

public void default_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change)
{
// Adding or removing textures resets the script, which recounts them, reopens the listener and
// starts again from slide 0.
if (change & CHANGED_INVENTORY){ llResetScript();};
return;
}


}
}
