/*
 * Drives scripted parts through the region console and checks the engine rules the parts depend
 * on: state changes, timers across states and resets, listen filtering, notecard reading, and sit
 * permissions. Each test loads a part with Parts.Load or Parts.Start and may replace its script or
 * stock its inventory. It then sends console commands through Run and checks either the lines
 * shown or the state of the part, avatar or script. Load does not run state_entry, so a test that
 * calls Give must call Script.Start afterwards.
 */
using System.Linq;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using Xunit;

/// <summary>The engine rules that the jobs rest on, through the parts that lean on them.</summary>
public class EngineTests
{
    [Fact]
    public void StateChangeEndsTheHandlerAndTheFirstWins()
    {
        var r = Parts.Start("019_SecondLife");
        r.Run("anim \"Alice Resident\" Standing");
        Assert.Equal("Standing", r.Script.State);
        // Standing's changed handler calls state("Walking") then state("NonOverride").
        Assert.Equal(new[] { "Alice Resident stops animation 'Standing3'", "Alice Resident plays animation 'walk-017'" },
            r.Run("anim \"Alice Resident\" Walking"));
        // The handler ends at state("Walking"), so the later state("NonOverride") never takes
        // effect and the state stays Walking.
        Assert.Equal("Walking", r.Script.State);
    }

    /// <summary>A timer set in one state ticks in the next; a reset stops it.</summary>
    public class TimerProbe : ScriptBaseClass
    {
        /// <summary>
        /// The timer handler exists only in ticking, so any tick proves that the timer set in
        /// default outlived the state change.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger n) { llSetTimerEvent(1.0); state("ticking"); }
        public void ticking_event_timer() { llSay(0, "tick"); }
        public void ticking_event_on_rez(LSL_Types.LSLInteger p) { llResetScript(); }
    }

    [Fact]
    public void TimerSurvivesAStateChangeAndStopsAtReset()
    {
        var r = Parts.Load("001_SecondLife");
        // The probe replaces the loaded script before Start, so the following commands reach the
        // probe's handlers instead of the part's own.
        r.Script = new OpenSim.Region.ScriptEngine.Shared.Instance.ScriptInstance(r.World, r.Part, typeof(TimerProbe), "probe");
        r.Script.Start();
        r.Run("touch");
        // A one-second timer over 2.5 seconds of simulated time fires at 1.0 and 2.0, so exactly
        // two tick lines are expected.
        Assert.Equal(2, r.Run("wait 2.5").Count(l => l == "Object: tick"));
        r.Run("rez");
        // Rezzing fires on_rez, which calls llResetScript; five silent seconds show that the reset
        // cleared the timer.
        Assert.Empty(r.Run("wait 5"));
    }

    [Fact]
    public void ListenFiltersOnChannelAndSpeaker()
    {
        var r = Parts.Load("004_SecondLife");
        // The notecard holds one question line (Q) and one answer line (A); the 1 marks the second
        // answer, which the reply of 2 below picks.
        r.Give(ScriptBaseClass.INVENTORY_NOTECARD, "quiz", new[] { "QWhat is 2+2?", "A0,1,0" });
        r.Script.Start();
        r.Run("touch Bob");
        r.Run("say Bob " + r.Script.Listens[0].Channel + " 2");
        // Results on channel 24 answer only the owner: the same request from another avatar, or
        // from the owner on channel 23, shows nothing.
        Assert.Empty(r.Run("say Bob 24 results", "say \"Alice Resident\" 23 results"));
        Assert.NotEmpty(r.Run("say \"Alice Resident\" 24 results"));
    }

    [Fact]
    public void NotecardEndStopsTheReader()
    {
        var r = Parts.Load("023_SecondLife");
        r.Give(ScriptBaseClass.INVENTORY_NOTECARD, "DetectableWarning", new[] { "Line A", "Line B" });
        r.Script.Start();
        Assert.Equal(new[] { "Object: Line A" }, r.Run("touch"));
        Assert.Equal(new[] { "Object: Line B" }, r.Run("wait 10"));
        r.Run("wait 10");
        // After the last line the reader reaches the end of the notecard and must set the timer
        // interval to zero, so a further 30 seconds stay silent.
        Assert.Equal(0, r.Script.TimerInterval);
        Assert.Empty(r.Run("wait 30"));
    }

    [Fact]
    public void SitAsksPermissionBeforeAnimatingAndStandStops()
    {
        var r = Parts.Start("005_SecondLife", "animation:dance");
        var sat = r.Run("sittarget 0 0 0.5", "sit X");
        // Permission 16 is the animation permission; the default sit animation stops and dance
        // plays only after the grant. The sit target z of 0.5 on a part at height 25 puts X at
        // 25.5.
        Assert.Equal(new[] { "X sits on Object and is put at <128.00000, 128.00000, 25.50000>", "X grants Object permissions 16", "X stops animation 'sit'", "X plays animation 'dance'" }, sat);
        Assert.Equal(new[] { "dance" }, r.World.Avatar("X").Animations);
        r.Run("stand");
        Assert.Empty(r.World.Avatar("X").Animations);
        // Standing clears Sitter, so the mapped value comes out as NULL_KEY.
        Assert.Equal(LSL_Types.NULL_KEY, r.Part.Sitter == null ? LSL_Types.NULL_KEY : "sitting");
    }
}
