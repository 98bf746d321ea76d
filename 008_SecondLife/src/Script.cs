/*
 * Runs as a sit script on a prim. On state entry it sets a sit target and optional sit text, shows
 * hover text and opens a chat listener that is reopened on rez. Chat "hide" or "show" makes the
 * prim and its text invisible or visible, and the same word is relayed to the whole link set,
 * where link_message applies it. Sitting raises CHANGED_LINK, which requests animation permission.
 * Once granted, the default sit animation is replaced by the first animation in inventory and the
 * prim is hidden; standing stops that animation and shows the prim again.
 */
using OpenSim.Region.ScriptEngine.Shared; 
using OpenSim.Region.ScriptEngine.Shared.ScriptBase; 

namespace SecondLife { 
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass 
{ 
/// <summary>
/// Sit offset from the prim centre, 0.5 metres up the Z axis; it is passed with ZERO_ROTATION to
/// llSitTarget in state_entry.
/// </summary>
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 POSITION = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5)); 
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString HOVERTEXT = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("READ"); 
/// <summary>
/// An empty value leaves the viewer's default sit text, because state_entry only calls llSetSitText
/// when the length is above zero.
/// </summary>
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString SIT_TEXT = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""); 
/// <summary>
/// Red, green and blue as comma-separated 0–255 values; set_text parses the string each time it
/// runs.
/// </summary>
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString HOVER_RGB = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("255,255,255"); 
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger LISTEN = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE; 
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger CHANNEL = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0); 
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list rgb = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{}); 
/// <summary>
/// Name of the animation this script started on the seated avatar; it is an empty string while
/// nobody sits, and changed uses that to decide whether there is anything to stop.
/// </summary>
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString animation = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""); 
/// <summary>
/// Handle from the last llListen call, kept so start_listen can remove it before opening another.
/// </summary>
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger listener = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0); 
// Constructor 
public Script() { }
/// <summary>
/// Shows HOVERTEXT in the HOVER_RGB colour at full opacity, or clears the text when HOVERTEXT is
/// empty.
/// </summary>
void set_text() 
{ 
if(this.llStringLength((string)this.HOVERTEXT)>new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) 
{ 
this.rgb = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.list)this.llCSV2List((string)this.HOVER_RGB); 
// Each channel is multiplied by 0.00392…, so "255" becomes about 1.0 and "0" stays 0, turning the
// 0–255 values into the 0–1 range llSetText takes; the default "255,255,255" gives white.
this.llSetText((string)this.HOVERTEXT,new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(this.llList2Float((OpenSim.Region.ScriptEngine.Shared.LSL_Types.list)this.rgb,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))*new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.003921568627450980)),(double)(this.llList2Float((OpenSim.Region.ScriptEngine.Shared.LSL_Types.list)this.rgb,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))*new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.003921568627450980)),(double)(this.llList2Float((OpenSim.Region.ScriptEngine.Shared.LSL_Types.list)this.rgb,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2))*new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.003921568627450980))),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0)); 
} 
else 
{ 
this.llSetText((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0)); 
} 
}
void start_listen() 
{ 
// Removing the stored handle first means running this from both state_entry and on_rez leaves one
// listen open, not two.
this.llListenRemove((int)this.listener); 
if(this.LISTEN==OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE) 
{ 
// Empty name, key and message filters accept every speaker and every message on CHANNEL; the
// listen handler then checks the text itself.
this.listener = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)this.llListen((int)this.CHANNEL,(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""),(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""),(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("")); 
} 
}
/// <summary>
/// Sets every face fully transparent and clears the hover text. Link messages call this as well as
/// chat.
/// </summary>
void hide_me() 
{ 
this.llSetAlpha((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0),OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ALL_SIDES); 
this.llSetText((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0)); 
}
/// <summary>
/// Restores full opacity on every face, then redraws the hover text through set_text.
/// </summary>
void show_me() 
{ 
this.llSetAlpha((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0),OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ALL_SIDES); 
this.set_text(); 
}
/// <summary>
/// Runs on reset or when the script is first saved. Setting the sit target here is what lets
/// llAvatarOnSitTarget report a sitter in changed.
/// </summary>
public void default_event_state_entry() 
{ 
if(this.llStringLength((string)this.SIT_TEXT)>new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) 
{ 
this.llSetSitText((string)this.SIT_TEXT); 
} 
this.llSitTarget(this.POSITION,OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ZERO_ROTATION); 
this.set_text(); 
this.start_listen(); 
} 
/// <summary>
/// Only the listener is reopened; the sit target and hover text set in state_entry are kept.
/// </summary>
public void default_event_on_rez(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger r) 
{ 
this.start_listen(); 
} 
public void default_event_listen(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger channel, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString name, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString msg) 
{ 
// Matching is exact and case-sensitive, so only "hide" or "show" on the chosen channel does
// anything; any other message is ignored.
if(msg==(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("hide")) 
{ 
this.hide_me(); 
// LINK_SET sends to every prim in the set, including this one. This prim's link_message
// handler therefore runs hide_me a second time, which changes nothing.
this.llMessageLinked(OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.LINK_SET,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("hide"),(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("00000000-0000-0000-0000-000000000000")); 
} 
else 
{ 
if(msg==(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("show")) 
{ 
this.show_me(); 
// As with "hide", the relay also reaches this prim, so show_me runs a second time here with the
// same result.
this.llMessageLinked(OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.LINK_SET,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("show"),(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("00000000-0000-0000-0000-000000000000")); 
} 
} 
} 
/// <summary>
/// An avatar sitting on or standing from the prim changes the link set, so CHANGED_LINK covers both
/// events. The sit target key tells them apart.
/// </summary>
public void default_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) 
{ 
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger perm;
if((bool)(change&(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.CHANGED_LINK)) 
{ 
// When llAvatarOnSitTarget returns a key other than this literal, animation permission is asked of
// that avatar; the answer arrives in run_time_permissions.
if(this.llAvatarOnSitTarget()!=(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("00000000-0000-0000-0000-000000000000")) 
{ 
this.llRequestPermissions((string)this.llAvatarOnSitTarget(),OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION); 
} 
else 
{ 
perm = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)this.llGetPermissions(); 
// An animation is stopped only if permission is still held and a name was stored when one was
// started.
if((bool)((bool)(perm&(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION)&&(bool)(this.llStringLength((string)this.animation)>new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))) 
{ 
this.llStopAnimation((string)this.animation); 
} 
// These two steps do the same as show_me, so the prim becomes visible after a stand even if it was
// hidden by chat before.
this.llSetAlpha((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0),OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ALL_SIDES); 
this.set_text(); 
this.animation = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""); 
} 
} 
} 
/// <summary>
/// Runs when the permission request from changed is answered; nothing happens unless animation
/// permission is among the granted flags.
/// </summary>
public void default_event_run_time_permissions(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger perm) 
{ 
if((bool)(perm&(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION)) 
{ 
// The default "sit" animation is stopped before the stored one starts, so the two do not blend.
this.llStopAnimation((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("sit")); 
// Only the first animation in the prim's inventory is used, and its name is kept so changed can
// stop it later.
this.animation = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)this.llGetInventoryName(OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.INVENTORY_ANIMATION,(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)); 
this.llStartAnimation((string)this.animation); 
// Hides the prim and its text while the avatar sits, the same as hide_me; standing reverses it in
// changed.
this.llSetAlpha((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0),OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.ALL_SIDES); 
this.llSetText((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)),(double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0)); 
} 
} 
/// <summary>
/// Takes the hide and show commands relayed by the listen handler in any prim of the link set;
/// sender and number are not checked.
/// </summary>
public void default_event_link_message(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger sender_num, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger num, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString str, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id) 
{ 
if(str==(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("hide")) 
{ 
this.hide_me(); 
} 
else 
{ 
if(str==(string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("show")) 
{ 
this.show_me(); 
} 
} 
} 
}
}
