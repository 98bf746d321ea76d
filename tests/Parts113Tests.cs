/*
 * Runs numbered part scripts through the Parts harness and checks their output. For each part it
 * checks the hover text written at start-up and the URL offer, spoken line or world log a touch
 * produces. Some rows give inventory items and commands up front and compare the whole log and the
 * world clock. The sit check places and turns the part before its script starts, then checks where
 * a sitter is put.
 */
using OpenSim.Region.ScriptEngine.Shared;
using Xunit;

public class Parts113Tests
{
    /// <summary>
    /// Kit is the hover text several toolkit parts share. Ada is the page prefix each row completes
    /// with a file name such as "2toolkit.htm", and its doubled slash is part of the expected text.
    /// </summary>
    const string Kit = "Click Me to Visit the\n\n Online Version of the Toolkit", Ada = "http://www.ada.gov//pcatoolkit/chap";

    [Theory]
    [InlineData("113", Kit, "1,1,1", "Click to access Chapter 2 of the ADA Toolkit for Local Government " + Ada + "2toolkit.htm")]
    [InlineData("114", "", "1,1,1", "Click to access the People With and Without Disabilities: Interacting & Communicating http://eeo.gsfc.nasa.gov/disability/publications.html")]
    [InlineData("116", "", "1,1,1", "Click to access the FHWA Questions and Answers About ADA/Section 504 http://www.fhwa.dot.gov/civilrights/programs/ada_sect504qa.htm")]
    [InlineData("118", "Click for more \n website tips", "0,0,1", null)]
    [InlineData("119", "", "1,1,1", "Click to access the National Organization on Disability website http://www.nod.org/research_publications/emergency_preparedness_materials/")]
    [InlineData("122", "", "1,1,1", "Click to access Wikipedia: http://en.wikipedia.org/wiki/Telecommunications_Relay_Service")]
    [InlineData("124", "Oral Interpreter", "1,1,1", null)]
    [InlineData("125", "", "1,1,1", "Click to access the online training checklist " + Ada + "4chklist.htm")]
    [InlineData("126", "Northwind Projects & Programs", "1,1,1", "Click to access the Northwind Projects & Programs website http://northwind.example/projects/")]
    [InlineData("127", Kit, "1,1,1", "Click to access Chapter 1 of the ADA Toolkit for Local Government " + Ada + "1toolkit.htm")]
    [InlineData("130", "Assistive \n Listening", "1,1,1", null)]
    [InlineData("133", "ValvoNix.example", "1,1,1", "Click to access the valvonix.example website http://www.valvonix.example/index.php")]
    [InlineData("134", Kit, "1,1,1", "Click to access Chapter 5 of the ADA Toolkit for Local Government " + Ada + "5toolkit.htm")]
    [InlineData("137", "", "1,1,1", "Click to access the Sample Channel Video site http://www.youtube.com/user/SampleVideoChannel")]
    [InlineData("140", "Assistive Tech Wiki", "1,1,1", "Click to access the Assistive Tech Wiki website http://wiki.example/index.php/Home")]
    public void TextAndUrl(string part, string text, string colour, string url)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Start-up must write exactly one world line. Newlines in the text appear escaped in the
        // log. The colour goes through LSL_Types.Vector3, so "0,0,1" is expected as <0.00000,
        // 0.00000, 1.00000>.
        Assert.Equal(new[] { "hover text \"" + text.Replace("\n", "\\n") + "\" colour " + new LSL_Types.Vector3(colour) + " alpha 1.000000" }, r.World.Lines);
        // A null url means the touch must produce no output at all, not an empty offer.
        Assert.Equal(url == null ? new string[0] : new[] { "[URL offer to X] " + url }, r.Run("touch X"));
    }

    [Theory]
    [InlineData("117", "The Rehabilitation Act prohibits discrimination on the basis of disability")]
    [InlineData("123", "This is the ramp, or ramp run. It is the sloped section")]
    [InlineData("128", "The Public Rights-of-Way Access Advisory Committee (PROWAAC)")]
    [InlineData("129", "Assess the extent to which your entity has complied with ADA requirements for providing curb ramps")]
    [InlineData("131", "Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 7")]
    [InlineData("132", "Not all people who are deaf or hard of hearing are trained in sign language.")]
    [InlineData("139", "“Direct access” means that PSAPs must directly receive TTY calls")]
    public void TouchSays(string part, string piece)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Assert.Single fails unless the touch gives exactly one line, and only its opening is
        // compared, so a long message needs just a distinctive start.
        Assert.StartsWith("Object: " + piece, Assert.Single(r.Run("touch X")));
    }

    [Theory]
    [InlineData("115", "", "", 0, "texture animation mode 19 on all faces, frames 1x1, start 0.000000, length 0.000000, rate 0.050000")]
    [InlineData("121", "object:Providing Equally Effective Communication", "touch X", 0, "Object gives 'Providing Equally Effective Communication' to X")]
    [InlineData("136", "notecard:B note|notecard:A note|texture:0", "touch X", 0, "Object gives 'A note' to X")]
    [InlineData("135", "texture:texture1|texture:texture2", "touch X", 45, "texture 'texture2' on face 1|texture 'texture1' on face 1")]
    [InlineData("138", "", "touch X|touch X", 90.5, "colour <1.00000, 1.00000, 1.00000> on all faces"
        + "|Object: That is Correct! These two services do not provide equal access|colour <0.00000, 1.00000, 0.00000> on all faces|colour <1.00000, 1.00000, 1.00000> on all faces"
        + "|Object: That is Correct! These two services do not provide equal access|colour <0.00000, 1.00000, 0.00000> on all faces|colour <1.00000, 1.00000, 1.00000> on all faces")]
    public void Lines(string part, string items, string commands, double clock, string lines)
    {
        // RemoveEmptyEntries turns an empty items or commands cell into no entries, so row 115
        // runs with no inventory and no commands.
        var r = Parts.Start(part + "_SecondLife", items.Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries));
        r.Run(commands.Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries));
        // The whole log is compared in order, including lines written at start-up before any
        // command, such as the first colour line of row 138.
        Assert.Equal(lines.Split('|'), r.World.Lines);
        // Clock is compared to six decimal places, so row 138 must end at 90.5 and rows 115, 121
        // and 136 at 0.
        Assert.Equal(clock, r.World.Clock, 6);
    }

    [Fact]
    public void SitTeleporter120()
    {
        // Load returns a runner whose script is started explicitly below, so the position and the
        // 90-degree turn about z (both quaternion terms sqrt(0.5)) are in place before Start.
        var r = Parts.Load("120_SecondLife");
        r.Part.Position = new LSL_Types.Vector3(100, 200, 20);
        r.Part.Rotation = new LSL_Types.Quaternion(0, 0, 0.70710678, 0.70710678);
        r.Script.Start();
        Assert.Equal("Teleport", r.Part.SitText);
        Assert.Equal(new[] { "Object: Please right-click and select Teleport" }, r.Run("touch X"));
        // The expected landing is 9 along world x and 3 up from the part at (100, 200, 20), and
        // each sit ends with the sitter standing again.
        var sat = new[] { "A sits on Object and is put at <109.00000, 200.00000, 23.00000>", "A stands up" };
        Assert.Equal(sat, r.Run("sit A"));
        Assert.Null(r.Part.Sitter);
        // After the part moves to (100, 190, 20) the same landing point is expected, so the target
        // stays fixed in world coordinates rather than following the part.
        Assert.Equal(sat, r.Run("move 100 190 20", "sit A"));
    }
}
