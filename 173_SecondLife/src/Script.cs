/*
 * Runs a particle emitter on the prim that holds this script. The fields hold every particle
 * setting and are shared state. MyParticle fills them with fixed values and then calls
 * Particle_System. Particle_System packs the on/off fields into one flags integer, sends all
 * settings to llParticleSystem as rule-number/value pairs, and warns the owner when an estimated
 * particle count is too high. Entering the default state starts the effect through MyParticle,
 * while a touch sends an empty rule list that turns the emitter off until the state is entered
 * again.
 */
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    /// <summary>
    /// Gets llParticleSystem, llOwnerSay, TRUE and FALSE from ScriptBaseClass, and its public
    /// default_event_ methods are the handlers the script engine calls for the default state.
    /// </summary>
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        // Declaring and assigning vars to default values.
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString Texture = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
        /// <summary>
        /// Every setting starts at zero, a zero vector or an empty string. Particle_System only
        /// runs from MyParticle, after MyParticle has reassigned every field except Texture, so
        /// only Texture's default is ever sent.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Interpolate_Scale = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 Start_Scale = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0));
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 End_Scale = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0));
        /// <summary>
        /// Interpolate_Colour, like the other on/off fields, is meant to hold 0 or 1, so
        /// multiplying it by its bit weight in Particle_System sets at most that one bit.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Interpolate_Colour = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 Start_Colour = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0));
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 End_Colour = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0));
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Start_Alpha = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat End_Alpha = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Emissive = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        /// <summary>
        /// Age, Rate and Count each feed both an emitter rule and the particle estimate in
        /// Particle_System.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Age = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Rate = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Count = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Life = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Pattern = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Radius = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Begin_Angle = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat End_Angle = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 Omega = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0));
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Follow_Source = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Follow_Velocity = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Wind = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Bounce = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Minimum_Speed = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat Maximum_Speed = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 Acceleration = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0));
        /// <summary>
        /// Target adds bit weight 64 to the flags, and Target_Key is sent as its own rule whether
        /// or not Target is set.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Target = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString Target_Key = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
        
        // Defining user-defined functions.
        private void Particle_System()
        {
            // The flags word combines the eight on/off fields, each multiplied by its own power of
            // two and then OR'd. With MyParticle's values this gives 256 | 1 | 2 | 16 = 275, which
            // is Emissive, colour and scale interpolation, and Follow_Source. The remaining
            // entries alternate a rule number with the field that supplies its value, so each
            // number must stay next to its field. Fields are read at call time, so a later change
            // to a field only takes effect when this method is called again.
            base.llParticleSystem(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(0, Emissive*256 | Bounce*4 | Interpolate_Colour*1 | Interpolate_Scale*2 | Wind*8 | Follow_Source*16 | Follow_Velocity*32 | Target*64, 1, Start_Colour, 3, End_Colour, 2, Start_Alpha, 4, End_Alpha, 5, Start_Scale, 6, End_Scale, 9, Pattern, 15, Count, 13, Rate, 7, Age, 8, Acceleration, 16, Radius, 17, Minimum_Speed, 18, Maximum_Speed, 20, Target_Key, 22, Begin_Angle, 23, End_Angle, 21, Omega, 19, Life, 12, Texture));
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Max_Particles;
            // Estimates how many particles are alive at once as lifetime times particles per burst
            // divided by seconds between bursts. With Age 4, Count 1 and Rate 0.2 that is 4*1/0.2
            // = 20, converted to an integer.
            Max_Particles = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(Age*(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)Count/Rate);
            // The emitter has already been applied above, so an estimate over 4096 only produces a
            // message to the owner and does not stop the effect. The current values, giving 20,
            // never trigger it.
            if ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)4096 < Max_Particles)
            {
                base.llOwnerSay("Emitter creates too many particles!");
            }
        }
        
        private void MyParticle()
        {
            // Setting variables' values.
            Interpolate_Scale = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE;
            // Only x and y get a size of 0.1, with z left at 0. Start and end are equal, so the
            // interpolated size stays the same over each particle's life.
            Start_Scale = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
            End_Scale = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
            Interpolate_Colour = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE;
            // Start and end colours are both (1,1,1), so colour interpolation is switched on but
            // the colour never changes.
            Start_Colour = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
            End_Colour = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
            // Start and end alpha are both 1, so opacity stays constant.
            Start_Alpha = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
            End_Alpha = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
            Emissive = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE;
            // Age 4 and Rate 0.2 give the 4/0.2 ratio that drives the estimate of 20 particles.
            Age = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4);
            Rate = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.2);
            Count = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1);
            Life = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
            Pattern = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)8;
            Radius = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
            Begin_Angle = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
            // The angle range runs from 0 to 0.03, with Begin_Angle set just above.
            End_Angle = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.03);
            Omega = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
            // Follow_Source is the only movement flag turned on here, adding 16 to the flags word,
            // while Follow_Velocity, Wind and Bounce contribute nothing.
            Follow_Source = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.TRUE;
            Follow_Velocity = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.FALSE;
            Wind = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.FALSE;
            Bounce = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.FALSE;
            // Equal minimum and maximum values leave no range between the two speeds.
            Minimum_Speed = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1);
            Maximum_Speed = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1);
            // Acceleration has only a positive z component of 0.1.
            Acceleration = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1));
            Target = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.FALSE;
            // This key is assigned even though Target is FALSE, and it is still sent as rule 20.
            Target_Key = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"00000000-0000-0000-0000-000000000000";
            // This call must come after all the assignments above, because Particle_System reads
            // the fields at the moment it is called.
            Particle_System();
        }
        public void default_event_state_entry()
        {
            // Starts the emitter each time the default state is entered, which is the only place
            // the settings are applied.
            MyParticle();
        }
        
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger i)
        {
            // An empty rule list turns the emitter off. The fields keep their values, but nothing
            // here calls Particle_System again, so the effect stays off until the default state is
            // entered again.
            base.llParticleSystem(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]));
        }
    }
}
