/*
 * Speaks one fixed message in public chat whenever the object is touched.
 */
namespace SecondLife 
{ 
    public class Script : 
        OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
    public Script() {}
    /// <summary>
    /// Touch handler for the default state; total_number goes unused, so the reply never varies.
    /// </summary>
    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
    {
        // Channel 0 is public chat.
        llSay(0, "ADA standards for new construction and alterations promulgated (as guidelines) by the U.S. Access Board and adopted by the U.S. Department of Justice (DOJ) in 1991 were principally developed for buildings and site work and are not easily applicable to sidewalks, street crossings, and related pedestrian facilities in the public right-of-way.");
    }
    }
}
