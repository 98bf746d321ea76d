/*
 * When the object holding this script is touched, it posts one fixed passage about ADA curb ramps
 * and deeded sidewalks to public chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
 /// <summary>
 /// Deriving from the OpenSim script base class makes LSL functions such as llSay callable as
 /// inherited methods.
 /// </summary>
 public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
 {
  public Script() {}

  /// <summary>
  /// The name pairs the default state with the touch_start event, so this runs when a touch begins
  /// while the script is in that state.
  /// </summary>
  public void default_event_touch_start(LSL_Types.LSLInteger total_number)
  {
   // Channel 0 is public chat, so nearby avatars see the text, and each \n in the literal starts a
   // new line.
   llSay(0, "Many sidewalks and roads become the responsibility of public entities after they are built by private developers and deeded over to the public entity following construction.\n Often, in these circumstances, private developers (who are not bound by Title II’s requirements when acting on their own behalf) have not provided the curb ramps at pedestrian crossings, transportation stops, and other locations that the ADA requires public entities to provide. \n When these facilities are deeded over to them, public entities also receive the legal responsibility for installing ADA-compliant curb ramps which previously may not have existed. \n But public entities can use their authority under zoning and land use laws, as well as plan review processes, to ensure that private developers comply with the accessibility requirements that public entities deem appropriate. \n Some communities that understand the liability they can incur in receiving such property refuse to accept property that has not been built in compliance with ADA requirements.");
  }

 }
}
