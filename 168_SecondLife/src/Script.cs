/*
 * Speaks one fixed paragraph of text in public chat whenever the object running this script is
 * touched.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenMetaverse;

namespace SecondLife 
{ 
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass 
    { 
        public Script() 
        {
        } 

        /// <summary>
        /// The message does not depend on total_number, so one touch event gives the same single
        /// message whether one or several avatars touched.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) 
        { 
            // Channel 0 is public chat. The LSL wrapper values are cast to the plain int and
            // string that llSay takes. The two "\n" escapes split the message into three lines.
            llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Working with employees in the transportation department, review the designs for curb ramps and detectable warnings to ensure that they are ADA-compliant. \n If your entity receives federal financial assistance, they also should be reviewed for compliance with Section 504. Many states and localities have standardized designs for common features such as curb ramps, and sometimes these designs do not comply with ADA and, if applicable, Section 504 requirements. \n If your curb ramp designs, including the details for detectable warnings, do not comply with Title II requirements your entity needs to change them immediately so they do.")); 
        } 
    } 
}
