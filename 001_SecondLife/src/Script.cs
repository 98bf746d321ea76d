/*
 * Rocks the object about its local Y axis while in the swing state, which a touch enters and a
 * second touch leaves. The count and direction fields persist across those state changes and reset
 * only on rez.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife {
 public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
  public LSL_Types.LSLFloat INTERVAL;
  public LSL_Types.LSLInteger DIRECT;
  public LSL_Types.LSLInteger MAX;
  public LSL_Types.LSLInteger MIN;
  public LSL_Types.LSLInteger STEP;
  public LSL_Types.LSLInteger cnt;
  public Script (){INTERVAL = new LSL_Types.LSLFloat(0.5);DIRECT = new LSL_Types.LSLInteger(1);MAX = new LSL_Types.LSLInteger(6);MIN = -new LSL_Types.LSLInteger(4);STEP = new LSL_Types.LSLInteger(7);cnt = new LSL_Types.LSLInteger(0);}
  public void default_event_on_rez(LSL_Types.LSLInteger num){llResetScript();}
  public void default_event_state_entry(){}
  public void default_event_touch_start(LSL_Types.LSLInteger num){state("swing");}
  public void swing_event_state_entry(){llSetTimerEvent((double)INTERVAL);}
  /// <summary>
  /// The timer is stopped before returning to default.
  /// </summary>
  public void swing_event_touch_start(LSL_Types.LSLInteger num){llSetTimerEvent((double)new LSL_Types.LSLInteger(0));state("default");}
  /// <summary>
  /// Each tick turns the object DIRECT × 7 degrees. cnt climbs to 6 (42 degrees), then falls to −4
  /// (−28 degrees) before reversing, so the swing spans 70 degrees.
  /// </summary>
  public void swing_event_timer(){llSetRot(llGetRot() * llEuler2Rot(DIRECT * new LSL_Types.Vector3((double)new LSL_Types.LSLInteger(0),(double)STEP,(double)new LSL_Types.LSLInteger(0)) * DEG_TO_RAD));cnt += DIRECT;if ((bool)(cnt == MAX)){DIRECT = -new LSL_Types.LSLInteger(1);}else if ((bool)(cnt == MIN)){DIRECT = new LSL_Types.LSLInteger(1);}}
 }
}
