/*
 * Checks a second range of parts through the Parts harness. It covers the world lines each script
 * writes on start and the single line a touch produces. It also checks where a sit-teleporter puts
 * a sitter before and after the part is moved. Part 153's slide show is driven through chat, touch
 * positions, an auto-advance timer and new inventory. Each row starts a fresh runner, so a part
 * number can appear in several theories without sharing state.
 */
using System;
using System.Linq;
using OpenSim.Region.ScriptEngine.Shared;
using Xunit;

public class Parts141Tests
{
    /// <summary>
    /// Colour and alpha tails of a hover-text line: W is opaque white, K opaque black.
    /// </summary>
    const string W = "<1.00000, 1.00000, 1.00000> alpha 1.000000", K = "<0.00000, 0.00000, 0.00000> alpha 1.000000";

    [Theory]
    [InlineData("147", "Object: Script running")]
    [InlineData("150", "hover text \"\" colour " + W)]
    [InlineData("155", "hover text \"Click for Information \\n about Notice Requirements\" colour <1.00000, 0.00000, 0.00000> alpha 1.000000")]
    [InlineData("159", "hover text \"\" colour " + W)]
    [InlineData("160", "hover text \"\" colour " + W)]
    [InlineData("161", "hover text \"Click Me to Visit the\\n\\n Online Checklist\" colour " + W)]
    [InlineData("165", "hover text \"Audio \\n Recording\" colour " + W)]
    [InlineData("158", "hover text \"\" colour " + K + "|sit text \"Teleport\"")]
    [InlineData("163", "hover text \"\" colour " + K + "|sit text \"Teleport\"")]
    public void Start(string p, string shown)
    {
        // Start-up lines are joined with '|' so parts writing both hover text and sit text, such
        // as 158 and 163, compare as one string.
        Assert.Equal(shown, string.Join("|", Parts.Start(p + "_SecondLife").World.Lines));
    }

    [Theory]
    [InlineData("141", "Object: Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 2")]
    [InlineData("142", "Object: If a public entity has 50 or more employees, it is required to designate")]
    [InlineData("143", "Object: A TTY is a device that is used with a telephone to communicate with persons with hearing disabilities or speech disabilities. ")]
    [InlineData("144", "Object: The ADA Standards for Accessible Design, or the “ADA Standards,” refer")]
    [InlineData("145", "Object: “Equal access” means that the telephone emergency services provided for TTY users")]
    [InlineData("146", "Object: TTY callers may press TTY keys to emit audible tones")]
    [InlineData("148", "Object: This is a transition. It is between the ramp and the sidewalk")]
    [InlineData("149", "Object: Develop a written policy ensuring that, effective immediately, ADA-compliant curb ramps")]
    [InlineData("151", "Object: Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 1")]
    [InlineData("152", "Object: That's correct! The transitions on and off the ramp are flush and free of abrupt level changes")]
    [InlineData("154", "Object: Emergency management is wide-ranging.")]
    [InlineData("156", "Object: Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 3")]
    [InlineData("157", "Object: Hey! Over here! Your next assignment is to master website accessibility.")]
    [InlineData("158", "Object: Please right-click and select Teleport")]
    [InlineData("162", "Object: To comply with this regulation, PSAPs must implement procedures")]
    [InlineData("163", "Object: Please right-click and select Teleport")]
    [InlineData("164", "Object: These are the architectural standards originally developed")]
    [InlineData("166", "Object: Looks like you've wrapped it up here!")]
    [InlineData("167", "Object: Welcome to our emergency management center.")]
    [InlineData("168", "Object: Working with employees in the transportation department")]
    [InlineData("150", "[URL offer to X] Click to access the Disability.gov Website http://www.disability.gov/")]
    [InlineData("159", "[URL offer to X] Click to access the ADA.gov website http://www.ada.gov/")]
    [InlineData("160", "[URL offer to X] Click to access the Disability Preparedness Website http://www.disabilitypreparedness.gov/")]
    [InlineData("161", "[URL offer to X] Click to access the online checklist for Chapter 2 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/noticetoolkit.htm")]
    public void Touch(string p, string shown)
    {
        // Exactly one line must come from the touch, and only its opening is checked, whether it
        // is spoken text or a URL offer.
        Assert.StartsWith(shown, Assert.Single(Parts.Start(p + "_SecondLife").Run("touch X")));
    }

    [Theory]
    [InlineData("158", 100, 200, 20, "move 160 220 23", "<168.00000, 224.00000, 23.00000>")]
    [InlineData("163", 20, 100, 20, "move 20 100 24", "<28.00000, 127.00000, 24.00000>")]
    public void Teleport(string p, double x, double y, double z, string move, string landing)
    {
        var r = Parts.Load(p + "_SecondLife");
        // sqrt(0.5) in both z and w gives a 90-degree turn about z, set together with the position
        // before Start.
        double h = Math.Sqrt(0.5);
        r.Part.Position = new LSL_Types.Vector3(x, y, z);
        r.Part.Rotation = new LSL_Types.Quaternion(0, 0, h, h);
        r.Script.Start();
        // For 158 the landing lies (68, 24, 3) from the starting position, for 163 (8, 27, 4).
        var sat = new[] { "X sits on Object and is put at " + landing, "X stands up" };
        // Each sit ends with the sitter standing, so the part has no sitter afterwards.
        Assert.Equal(sat, r.Run("sit X"));
        Assert.Null(r.Part.Sitter);
        // The same landing after the move shows the target is fixed once the script starts; in row
        // 163 the move changes only the height.
        Assert.Equal(sat, r.Run(move, "sit X"));
    }

    [Fact]
    public void SlideShow153()
    {
        var r = Parts.Start("153_SecondLife", "texture:A", "texture:B", "texture:C");
        // Concatenates the part's texture names in order, so "BCC" reads the three entries as one
        // string.
        Func<string> f = () => string.Concat(r.Part.Textures);
        // o speaks on channel 7 and t touches face 0, both as the same avatar; the two numbers
        // after t are supplied per call below.
        string o = "say \"Alice Resident\" 7 ", t = "touch \"Alice Resident\" 0 ";
        Assert.Equal("ABC", f());
        // A spoken "n" moves from ABC to BCC, and two more bring the faces back to ABC.
        r.Run(o + "n");
        Assert.Equal("BCC", f());
        r.Run(o + "n", o + "n");
        Assert.Equal("ABC", f());
        // The faces still read ABC after these three commands, which include chat and a touch from
        // another avatar, Y.
        r.Run(o + "b", "say Y 7 n", "touch Y 0 0.8 0.5");
        Assert.Equal("ABC", f());
        // Touches at 0.7 and 0.3 step forward and back, while 0.5 yields the dialog below instead
        // of a texture change.
        r.Run(t + "0.7 0.5");
        Assert.Equal("BCC", f());
        r.Run(t + "0.3 0.5");
        Assert.Equal("ABC", f());
        Assert.Equal(new[] { "[dialog to Alice Resident on channel 7] Please select number of seconds before an auto-advance (0 = disabled) [0|1|2|5|10|15|20|30|45|60|120|240]" },
            r.Run(t + "0.5 0.5"));
        // Choosing 5 seconds makes a 5-second wait advance the show to BCC without a touch.
        r.Run(o + "5", "wait 5");
        Assert.Equal("BCC", f());
        // Choosing 0 disables auto-advance, so the following 30-second wait writes nothing.
        r.Run(o + "0");
        Assert.Empty(r.Run("wait 30"));
        // With D added the faces read ABCD, so the new texture is included and the show is back at
        // A.
        r.Run("give texture D");
        Assert.Equal("ABCD", f());
    }
}
