/*
 * Runs each numbered part with a chosen inventory and a list of console commands, then checks the
 * lines it shows, its sit target, or its rotation, size, textures and colours at set points. Go
 * turns a compact items string into item names for Parts.Load and fills notecards from it. Only
 * then does it start the script, so state_entry can read those lines. The Theory compares shown
 * lines by prefix, one by one, while the Facts follow longer sequences through simulated waits: a
 * swing, a book, a quiz and a tour. The last test checks a marker attribute on its own.
 */
using System;
using System.Linq;
using Melvirix.OpenSimServices;
using OpenSim.Framework;
using Xunit;

public class Parts001Tests
{
    /// <summary>
    /// E is the start of every instant message sent to the owner; Q is the first quiz question as
    /// its dialog shows it, with a literal backslash-n and the three answer buttons.
    /// </summary>
    const string E = "[IM to Alice Resident] Object: ", Q = "What is 2+2?\\n [1|2|3]";

    /// <summary>Loads the part with its items ("TYPE:NAME=line/line" fills a notecard) and runs
    /// state_entry.</summary>
    static RegionConsole Go(string part, string items)
    {
        // Entries split on ';' with empty pieces dropped, so an empty items string gives no items;
        // each entry is TYPE:NAME, optionally followed by '=' and the notecard lines.
        var its = items.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        // Only the text before '=' goes to Load, so every item, notecards included, is first
        // created without lines.
        var r = Parts.Load(part, its.Select(i => i.Split('=')[0]).ToArray());
        foreach (var i in its.Where(i => i.Contains("=")))
            r.Part.Inventory[i.Split('=')[0].Split(':')[1]].Lines = i.Split('=')[1].Split('/').ToList();
        // Starting after the notecards are filled lets state_entry read them; part 016 reports its
        // loading progress and Ready from this.
        r.Script.Start();
        return r;
    }

    /// <summary>Everything shown from state_entry on; each line starts with the wanted one.</summary>
    [Theory]
    [InlineData("002_SecondLife", "texture:A;texture:B", "touch;touch X;touch", "texture 'A' on all faces|texture 'B' on all faces|Object: You are now back at the beginning of the slide show.|texture 'A' on all faces", null)]
    [InlineData("006_SecondLife", "", "touch X", "colour <1.00000, 1.00000, 1.00000> on all faces|Object: That is incorrect! These two services do not provide equal access|colour <1.00000, 0.00000, 0.00000> on all faces|colour <1.00000, 1.00000, 1.00000> on all faces", null)]
    [InlineData("007_SecondLife", "", "wait 0.2;play \"Alice Resident\" c541c47f-e0c0-058b-ad1a-d6ae3a4584d9;wait 0.2", "hover text \"\" colour <1.00000, 1.00000, 0.00000> alpha 1.000000|alpha 0.000000 on all faces|hover text \"\" colour <1.00000, 0.00000, 0.00000> alpha 1.000000|alpha 1.000000 on all faces", null)]
    [InlineData("008_SecondLife", "animation:pose1", "rez;say X 0 hide;say X 0 hello;sit X;stand", "hover text \"READ\" colour <1.00000, 1.00000, 1.00000> alpha 1.000000|X: hide|alpha 0.000000 on all faces|hover text \"\" colour <0.00000, 0.00000, 0.00000> alpha 0.000000|alpha 0.000000 on all faces|hover text \"\" colour <0.00000, 0.00000, 0.00000> alpha 0.000000|X: hello|X sits on Object|X grants Object permissions 16|X stops animation 'sit'|X plays animation 'pose1'|alpha 0.000000 on all faces|hover text \"\"|X stands up|X stops animation 'pose1'|alpha 1.000000 on all faces|hover text \"READ\"", "<0.00000, 0.00000, 0.50000>")]
    [InlineData("009_SecondLife", "", "clock 01:02:05;wait 30", "Object turns to <0.00000, 0.00000, -0.10453, 0.99452>", null)]
    [InlineData("010_SecondLife", "", "touch;sit X;sit X", "touch text \"\"|sit text \"Move\"|X sits on Object|X grants Object permissions 16|X stops animation 'sit'|X plays animation 'stand'|Object moves to <128.00000, 128.00000, 30.00000>|Object: Going up!|X stands up|X sits on Object|X stops animation 'sit'|X plays animation 'stand'|Object moves to <128.00000, 128.00000, 25.00000>|Object: Going down!|X stands up", "<0.00000, 0.00000, 1.00000>")]
    [InlineData("011_SecondLife", "object:ADA Color/Text Solution", "touch X", "Object plays sound 'b4d0ee9c-9dab-2d53-706e-0787cc79432b' at volume 1.000000|Object: Avoid dictating colors and font settings|Object rezzes 'ADA Color/Text Solution' at <128.00000, 127.50000, 26.00000> with velocity <1.00000, 0.00000, 0.00000>, rotation <0.00000, 0.00000, 0.00000, 0.00000>, param 1|Object: Ready to use again, feel free to click me for the solution", null)]
    [InlineData("012_SecondLife", "notecard:Info;object:Box;texture:Logo;animation:dance", "touch X", "Object gives 'Info' to X|Object gives 'Box' to X|Object gives 'Logo' to X", null)]
    [InlineData("013_SecondLife", "", "touch", "prim rule 23: 0, <1.00000, 1.00000, 1.00000>, 0.100000, 2.000000, 0.000000|prim rule 20: -1, 0|prim rule 25: -1, 0.000000|colour <1.00000, 1.00000, 1.00000> on all faces|prim rule 23: 1, <1.00000, 1.00000, 1.00000>, 0.100000, 2.000000, 0.000000|prim rule 20: -1, 1|prim rule 25: -1, 0.100000|colour <1.00000, 1.00000, 1.00000> on all faces", null)]
    [InlineData("014_SecondLife", "", "rez", "particles 0, 303, 13, 0.020000, 16, 0.000000, 15, 3, 22, 0.050000, 23, 0.000000|particles 0, 303, 13, 0.020000", null)]
    [InlineData("015_SecondLife", "", "touch X", "hover text \"Click Me to Visit the\\n\\n Online Checklist\" colour <1.00000, 1.00000, 1.00000> alpha 1.000000|[URL offer to X] Click to access the online checklist for Chapter 4 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap4chklist.htm", null)]
    [InlineData("017_SecondLife", "", "", "particles 0, 59, 9, 8, 12, 4aa77dd8-6866-491f-90e3-5142efb188b0, 19, 0.000000, 7, 20.000000, 13, 1, 15, 4, 16, 10.000000", null)]
    [InlineData("018_SecondLife", "animation:pose1", "sit X", "X sits on Object|X grants Object permissions 16|X stops animation 'sit'|X plays animation 'pose1'", "<-0.07855, 0.03381, 0.09499> <0.00000, 0.00000, 0.70711, -0.70711>")]
    [InlineData("018_SecondLife", "", "sit X", "X sits on Object|X grants Object permissions 16", null)]
    [InlineData("019_SecondLife", "", "anim \"Alice Resident\" Standing;anim \"Alice Resident\" Walking;anim \"Alice Resident\" Flying;anim \"Alice Resident\" Flying", "Alice Resident grants Object permissions 16|Alice Resident plays animation 'Standing3'|Alice Resident stops animation 'Standing3'|Alice Resident plays animation 'walk-017'|Alice Resident stops animation 'walk-017'", null)]
    [InlineData("020_SecondLife", "", "move 150 230 20;touch X;sit X", "hover text \"\" colour <0.00000, 0.00000, 0.00000> alpha 1.000000|sit text \"Teleport\"|Object: Please right-click and select Teleport|X sits on Object and is put at <161.00000, 236.00000, 22.00000>|X stands up", null)]
    [InlineData("021_SecondLife", "animation:pose1", "sit X;stand", "X sits on Object|X grants Object permissions 16|X stops animation 'sit'|X plays animation 'pose1'|X stands up", "<-0.51851, 0.67803, -0.24021> <0.62361, 0.33333, -0.33333, -0.62361>")]
    [InlineData("022_SecondLife", "", "clock 15:47:00;wait 30", "Object turns to <0.00000, 0.00000, -0.81915, 0.57358>", null)]
    [InlineData("023_SecondLife", "notecard:DetectableWarning=Line A/Line B", "touch;wait 10;touch", "hover text \"Touch me to\\nHear me read the Tale of the Detectable Warning.\" colour <1.00000, 1.00000, 1.00000>|Object: Line A|Object: Line B|Object: Line A", null)]
    [InlineData("024_SecondLife", "", "touch X", "Object: Most public entities include provisions in their contracts", null)]
    [InlineData("025_SecondLife", "", "touch X;touch X;touch", "Object: Yes|colour <0.00000, 1.00000, 0.00000> on all faces|Object: No|colour <1.00000, 0.00000, 0.00000> on all faces|Object: Yes|colour <0.00000, 1.00000, 0.00000> on all faces", null)]
    [InlineData("026_SecondLife", "animation:pose1", "sit X", "X sits on Object|X grants Object permissions 16|X stops animation 'sit'|X plays animation 'pose1'", "<0.58904, -0.05997, 0.02321> <-0.70626, -0.03470, -0.70626, -0.03470>")]
    [InlineData("028_SecondLife", "", "touch X", "Object: Hello, My name is Ada, the ADA Coordinator for the city. I am responsible", null)]
    public void Shows(string part, string items, string cmds, string want, string sit)
    {
        var r = Go(part, items);
        // Commands use the same ';' split; part 017's empty command string runs nothing, so only
        // its state_entry output is checked.
        r.Run(cmds.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
        var w = want.Split('|');
        // Each shown line becomes its wanted piece when it starts with that piece. The sequences
        // are then equal only if the counts match and every line begins with its piece, so an
        // extra or missing line fails. The wanted pieces include state_entry output, because Go
        // runs it before the commands.
        Assert.Equal(w, r.World.Lines.Select((l, i) => i < w.Length && l.StartsWith(w[i]) ? w[i] : l));
        // When sit is given, it must be the start of the sit offset and sit rotation joined by a
        // space, so a lone vector (parts 008 and 010) checks just the offset.
        if (sit != null) Assert.StartsWith(sit, r.Part.SitOffset + " " + r.Part.SitRotation);
    }

    [Fact]
    public void SwingTurnsBetweenLimitsAndResumes()
    {
        var r = Go("001_SecondLife", "");
        r.Run("touch", "wait 3");
        // A quaternion with y 0.35837 is a turn of about 2·asin(0.35837) ≈ 42° about the y axis
        // after three seconds of swinging.
        Assert.Equal("<0.00000, 0.35837, 0.00000, 0.93358>", r.Part.Rotation.ToString());
        r.Run("wait 5", "wait 0.5");
        // Here y is -0.18224, about -21°, so by this point the swing has crossed to the other
        // side.
        Assert.Equal("<0.00000, -0.18224, 0.00000, 0.98325>", r.Part.Rotation.ToString());
        r.Run("touch", "wait 2", "touch", "wait 0.5");
        // After a touch pauses the swing and a later touch resumes it, the rotation is y -0.12187,
        // about -14°.
        Assert.Equal("<0.00000, -0.12187, 0.00000, 0.99255>", r.Part.Rotation.ToString());
    }

    [Fact]
    public void BookOpensTurnsAndCloses()
    {
        const string P = "e3726663-2702-4cf3-b2c8-4e419c3c7001";
        var r = Go("003_SecondLife", "");
        // Five idle seconds, then a touch on face 2, leave the book open; the size below is its
        // open size.
        r.Run("wait 5", "touch X 2");
        Assert.Equal("<0.06200, 1.24200, 0.82000>", r.Part.Size.ToString());
        // These are the first eight face textures when the book is open; texture P appears on
        // faces 5 and 6.
        Assert.Equal(new[] { "041d02c0-b2fa-4ddf-bafb-c438adf72fc4", "810c68b6-93ab-4d9f-b697-c7f15bc2d096", "63f5294b-6a33-4219-97cc-d3965b7106fb", "e2b9287c-7a25-4b62-9d60-2a5e81426152", "041d02c0-b2fa-4ddf-bafb-c438adf72fc4", P, P, "041d02c0-b2fa-4ddf-bafb-c438adf72fc4" }, r.Part.Textures.Take(8));
        r.Run("touch X 5", "touch X 2");
        // A touch on face 5 followed by a touch on face 2 leaves face 5 with an empty texture.
        Assert.Equal("", r.Part.Textures[5]);
        r.Run("touch X 6", "wait 5");
        Assert.Equal(P, r.Part.Textures[6]);
        Assert.Equal(P, r.Part.Textures[3]);
        // A touch on face 6 plus five seconds puts P on faces 6 and 3 and turns face 3 black.
        Assert.Equal("<0.00000, 0.00000, 0.00000>", r.Part.Colors[3].ToString());
        r.Run("touch X 6");
        // A further touch on face 6 returns the book to its smaller closed size and restores face
        // 5's texture.
        Assert.Equal("<0.03100, 0.41400, 0.54700>", r.Part.Size.ToString());
        Assert.Equal("041d02c0-b2fa-4ddf-bafb-c438adf72fc4", r.Part.Textures[5]);
    }

    [Fact]
    public void QuizScoresTakersOnceAndStartsEachAfresh()
    {
        // The first notecard line starts with '#' and is not asked; the second question's A line
        // contains no 1, which the quiz reports as having no right answer.
        var r = Go("004_SecondLife", "notecard:quiz=# sample/QWhat is 2+2?/A0,1,0/QPick one/A0,0");
        // a and b are say commands on the quiz's listen channel, one for the owner and one for a
        // second avatar; each answer is appended to them.
        string a = "say \"Alice Resident\" " + r.Script.Listens[0].Channel + " ", b = a.Replace("Alice", "Bob");
        Assert.Equal(new[] { E + "Hello, Alice Resident. You will have 10 minutes to finish this quiz. Respond to questions as they appear in blue dialog boxes on your screen.", E + "Touch this panel again to stop the quiz.", "[dialog to Alice Resident on channel " + r.Script.Listens[0].Channel + "] " + Q },
            r.Run("touch \"Alice Resident\""));
        // While one taker is active, any other toucher is told to wait.
        Assert.Equal("[IM to Bob Resident] Object: Someone else is taking the quiz now.  Please wait.", r.Run("touch \"Bob Resident\"").Single());
        // Answering 2 scores 1, and the question without a right answer adds nothing. Results on
        // channel 24 then report the score. Dialog lines are dropped because every question also
        // opens one.
        Assert.Equal(new[] { E + "Correct! Your score is now 1. Next ...", E + "Ooops! There is no right answer to this question. Let's move on....", E + "You have finished the quiz. Congratulations. Your score is 1", "[to Alice Resident] Object: Alice Resident....  Score = 1" },
            r.Run(a + "2", a + "1", "say \"Alice Resident\" 24 Results").Where(l => !l.Contains("dialog")));
        // A taker who has finished cannot start the quiz again.
        Assert.Equal(E + "Sorry, Alice Resident. You have already taken the quiz. You cannot take it twice.", r.Run("touch \"Alice Resident\"").Single());
        // The second avatar starts, touches again to be asked about stopping, and answers YES to
        // leave; a new toucher then starts afresh at the first question.
        var o = r.Run("touch \"Bob Resident\"", "touch \"Bob Resident\"", b + "YES", "touch Carol");
        Assert.Contains("[IM to Bob Resident] Object: You have left the quiz with a score of 0. Goodbye!", o);
        Assert.EndsWith("] " + Q, o.Last());
        // 600 seconds is the 10-minute limit named in the greeting; after it the active taker is
        // timed out with score 0.
        Assert.Equal("[IM to Carol] Object: Your time is up. Thank you for taking the quiz. Your score is 0", r.Run("wait 600").Single());
        Assert.EndsWith("] " + Q, r.Run("touch Dan").Last());
        // A new taker who answers 1 to the first question is told the correct answer was 2.
        Assert.Equal("[IM to Dan] Object: Wrong. The correct answer was 2. Next ....", r.Run(b.Replace("Bob Resident", "Dan") + "1").First());
    }

    [Fact]
    public void TourLoadsRouteFliesEachStopAndEnds()
    {
        // Each route line is '|'-separated: a stop name, x, y and z, the words said there, a
        // sound, and two more fields. The '/' gives two stops.
        var r = Go("016_SecondLife", "notecard:Route=a|128|128|25|Welcome aboard|bell|c|l/b|130|128|25|This is the pond|quack|c|l");
        // With two route lines, the loading progress passes 50% during state_entry.
        Assert.Contains("hover text \"Initialising... \\n50%\" colour <1.00000, 1.00000, 1.00000> alpha 1.000000", r.World.Lines);
        Assert.Equal("Object: Ready", r.World.Lines.Last());
        var w = new[] { "Object whispers: Please stay seated. Waiting 10 seconds for a passenger", "[channel 3454] Object shouts: rezswan", "Object: Welcome aboard", "Object plays sound 'bell' at volume 1.000000", "Object: This is the pond", "Object plays sound 'quack' at volume 1.000000", "Object arrives at <130.00000, 128.00000, 25.00000>", "Object whispers: X thank you for taking the tour", "X stands up", "Object: Tour stopped.  It will disappear in one minute" };
        // A sit, then "link 0 sit", then eight waits of 0.05 seconds (0.4 seconds in all) carry
        // the tour through both stops to its end.
        var got = r.Run(new[] { "sit X", "link 0 sit" }.Concat(Enumerable.Repeat("wait 0.05", 8)).ToArray());
        // Only lines that appear in w are kept; other output such as movement may interleave, but
        // the listed lines must appear in exactly this order and number.
        Assert.Equal(w, got.Where(w.Contains));
        r.Run("wait 60");
        // One minute after the tour stops, as its last message announces, the part is deleted.
        Assert.True(r.Part.Deleted);
    }

    [Fact]
    public void TourSkipsAHeaderLineAndEndsAfterTheLastStop()
    {
        // The first line's coordinates are not numbers, so that line is skipped as a header; the
        // tour still reaches the second real stop and stops after it.
        var r = Go("016_SecondLife", "notecard:Route=Name|x|y|z|Text/a|128|128|25|Welcome aboard|bell|c|l/b|130|128|25|This is the pond|quack|c|l");
        Assert.Equal("Object: Ready", r.World.Lines.Last());
        var got = r.Run(new[] { "sit X", "link 0 sit" }.Concat(Enumerable.Repeat("wait 0.05", 8)).ToArray());
        Assert.Contains("Object: This is the pond", got);
        Assert.Equal("Object: Tour stopped.  It will disappear in one minute", got.Last());
    }

    /// <summary>
    /// Sign has one field with the attribute and one without, giving a positive and a negative
    /// case.
    /// </summary>
    class Sign { [Translate] public string Text = "Welcome"; public string Id = "s1"; }

    [Fact]
    public void TranslateMarksAMember()
    {
        Assert.True(Attribute.IsDefined(typeof(Sign).GetField("Text"), typeof(TranslateAttribute)));
        Assert.False(Attribute.IsDefined(typeof(Sign).GetField("Id"), typeof(TranslateAttribute)));
    }
}
