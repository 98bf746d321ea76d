/*
 * Checks parts that speak, set hover text, offer URLs, cycle textures or emit particles. The Parts
 * harness starts each script, feeds it touches and inventory changes, and reads back the part's
 * state and the world log. Several checks read part properties such as Text, TextColor, Textures
 * and AllowDrop directly instead of log lines. Load followed by Script.Start lets a test preset a
 * value and then prove the script replaced it.
 */
using Xunit;

public class Parts169Tests
{
    [Theory]
    [InlineData("170", "Two types of test calls should be conducted: \n 1) silent", "cover each call taker and each position.")]
    [InlineData("172", "Whoa! I wasn't sure", "head on over to city hall and check in there to start the next phase of your training.")]
    [InlineData("175", "Wow! It seems like just the other day", "share your experiences and knowledge with others you meet.")]
    [InlineData("176", "To learn more about General Communication requirements, visit the Council Chambers on my right.", "so take your time in there.")]
    [InlineData("177", "You may not know you have a TTY call", "\n This is because the caller’s equipment does not recognize that the call has been answered until the call taker sends a TTY response.")]
    [InlineData("178", "Becoming a Master of Pedestrian Accessibility was no easy task. \n", "when you're done with your adventure. \n Only by learning the information there, you will eventually become a member of the ADA Elite Force.")]
    [InlineData("179", "Establish written procedures for soliciting", "on the right track for the future. ")]
    [InlineData("180", "Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 4", "step 4")]
    [InlineData("181", "To learn more about the ADA Coordinator requirements", "Later you'll want to visit the Council Chambers on my left to learn about general communications.")]
    [InlineData("182", "Find out how you can produce documents in Braille", "advance notice the vendors will need to produce documents or provide services.")]
    [InlineData("183", "Check out the curb ramp display", "earn your TECHNICIAN LEVEL in Pedestrian Accessibility")]
    [InlineData("186", "Train employees about effective communication", "their role in ensuring effective communication.")]
    [InlineData("188", "Who is the target audience for the ADA notice?\n\nThe target audience", "everyone who interacts – or would potentially interact – with the state or local government.")]
    [InlineData("189", "Sorry, this answer is not correct. Try again.", "Try again.")]
    [InlineData("190", "Identify local resources for auxiliary aids and services. \n Even if", "you need to be prepared.")]
    [InlineData("191", "Looks like you learned quite a bit in there about making E-911", "continue your quest for knowledge.")]
    [InlineData("195", "This is the returned curb.", "curb.")]
    [InlineData("196", "You are correct! The running slope for the ramp of this Curb Ramp exceeds 8.33%.", "8.33%.")]
    public void TouchSaysInPublic(string part, string start, string end)
    {
        var r = Parts.Start(part + "_SecondLife");
        // These parts write no world line on start, so all output must come from the touch.
        Assert.Empty(r.World.Lines);
        var line = Assert.Single(r.Run("touch X"));
        // The log escapes newlines as backslash-n, so expected pieces are escaped the same way.
        // Both start and end are checked, since the middle of these long texts is not.
        Assert.StartsWith("Object: " + start.Replace("\n", "\\n"), line);
        Assert.EndsWith(end.Replace("\n", "\\n"), line);
    }

    [Theory]
    [InlineData("171", "Click Me to Visit the\n\n Online Version of the Toolkit", "Click to access Chapter 6 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap6toolkit.htm")]
    [InlineData("174", "Interpreters", null)]
    [InlineData("184", "Click Me to Visit the\n\n Online Version of the Toolkit", "Click to access Chapter 4 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap4toolkit.htm")]
    [InlineData("185", "Click Me to Visit the\n\n Online Checklist", "Click to access the online checklist for Chapter 6 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap6chklist.htm")]
    [InlineData("187", "", "Click to access the Proposed Accessibility Guidelines for Pedestrian Facilities in the Public Right-of-Way http://www.access-board.gov/prowac/nprm.pdf")]
    [InlineData("192", "", "Click to access the Special Report: Accessible Public Rights-of-Way Planning and Design for Alterations http://www.access-board.gov/prowac/alterations/guide.htm")]
    [InlineData("193", "Click Me to Visit the\n\n Online Checklist", "Click to access the online checklist for Chapter 3 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap3chklist.htm")]
    [InlineData("197", "Click Me to Visit the\n\n Online Version of the Toolkit", "Click to access Chapter 3 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap3toolkit.htm")]
    public void HoverTextAndTouchOffersUrl(string part, string text, string offer)
    {
        var r = Parts.Load(part + "_SecondLife");
        // Presetting "old" means the text check below passes only if the script writes its own
        // text, including the empty text of 187 and 192.
        r.Part.Text = "old";
        r.Script.Start();
        Assert.Equal(text, r.Part.Text);
        // Colour is compared through its LSL string form and must be opaque white.
        Assert.Equal("<1.00000, 1.00000, 1.00000>", r.Part.TextColor.ToString());
        Assert.Equal(1.0, r.Part.TextAlpha);
        // Quoting lets the toucher's name contain a space, and the offer must be addressed to that
        // full name.
        var lines = r.Run("touch \"Bob Resident\"");
        // A null offer means the touch gives no output, as with part 174.
        if (offer == null) Assert.Empty(lines);
        else Assert.Equal(new[] { "[URL offer to Bob Resident] " + offer }, lines);
    }

    [Fact]
    public void P169DropAndCycleOnFace1()
    {
        var r = Parts.Start("169_SecondLife", "texture:A", "texture:B", "texture:C");
        // Once started, the script must allow inventory drops.
        Assert.True(r.Part.AllowDrop);
        // Only the first touch names a toucher. After three touches face 1 shows C and face 0 is
        // left empty.
        r.Run("touch X", "touch", "touch");
        Assert.Equal("C", r.Part.Textures[1]);
        Assert.Equal("", r.Part.Textures[0]);
        // Two more touches wrap from C back to A and then B, each logging a face-1 texture line.
        Assert.Equal(new[] { "texture 'A' on face 1", "texture 'B' on face 1" }, r.Run("touch", "touch"));
        // With B and C removed, A is the only texture left, so every touch shows A again.
        r.Part.Inventory.Remove("B");
        r.Part.Inventory.Remove("C");
        Assert.Equal(new[] { "texture 'A' on face 1", "texture 'A' on face 1" }, r.Run("touch", "touch"));
    }

    [Fact]
    public void P173JetUntilTouch()
    {
        var r = Parts.Start("173_SecondLife");
        // Start-up writes exactly one particle line. The asserts compare its opening and a middle
        // run rather than the whole rule list.
        var p = Assert.Single(r.World.Lines);
        Assert.StartsWith("particles 0, 275, 1, <1.00000, 1.00000, 1.00000>, 3, <1.00000, 1.00000, 1.00000>, 2, 1.000000, 4, 1.000000, 5, <0.10000, 0.10000, 0.00000>", p);
        Assert.Contains(", 9, 8, 15, 1, 13, 0.200000, 7, 4.000000, 8, <0.00000, 0.00000, 0.10000>, 16, 0.000000, 17, 0.100000, 18, 0.100000, 20, 00000000-0000-0000-0000-000000000000, 22, 0.000000, 23, 0.030000,", p);
        // A touch switches the particle system off.
        Assert.Equal(new[] { "particles off" }, r.Run("touch X"));
    }

    [Fact]
    public void P194CyclesAllFacesWithCount()
    {
        var r = Parts.Start("194_SecondLife", "texture:A", "texture:B", "texture:C");
        // Before any touch, the hover text is the bare object name in green.
        Assert.Equal("Object", r.Part.Text);
        Assert.Equal("<0.00000, 1.00000, 0.00000>", r.Part.TextColor.ToString());
        // Three touches step to the third texture; the text gains a count line and every face
        // shows that texture.
        r.Run("touch X", "touch", "touch");
        Assert.Equal("Object\n3/3 name: C", r.Part.Text);
        Assert.All(r.Part.Textures, t => Assert.Equal("C", t));
        // A fourth touch wraps back to 1/3 and A.
        r.Run("touch");
        Assert.Equal("Object\n1/3 name: A", r.Part.Text);
        // After D is given, two touches land on 2/4 and B, so the count now includes D.
        r.Run("give texture D", "touch", "touch");
        Assert.Equal("Object\n2/4 name: B", r.Part.Text);
        // Rez followed by one touch shows 1/4 and A, the first texture.
        r.Run("rez", "touch");
        Assert.Equal("Object\n1/4 name: A", r.Part.Text);
        // A fresh part with no textures writes nothing on touch and keeps the bare name as text.
        var e = Parts.Start("194_SecondLife");
        Assert.Empty(e.Run("touch"));
        Assert.Equal("Object", e.Part.Text);
    }
}
