/*
 * Checks parts 057 to 084: those that say one line in public chat when touched, and those that set
 * hover text or a texture animation at start and may offer a web page on touch. Each test starts
 * the part with Parts.Start, checks its single state_entry line where there is one, then touches
 * it as X and compares what appears. Matching a long message by a middle piece and its exact
 * ending avoids copying whole texts into the data.
 */
using Xunit;

public class Parts057Tests
{
    [Theory]
    [InlineData("057", "you're the new recruit", "people are counting on you!")]
    [InlineData("058", "long-range plan to provide curb ramps", "compliance with Title II requirements. ")]
    [InlineData("059", "short review of the display", "then come back and try again!")]
    [InlineData("060", "emergency- and disaster-related programs", "and religious entities.")]
    [InlineData("062", "adopted by the U.S. Department of Justice (DOJ) in 1991", "in the public right-of-way.")]
    [InlineData("064", "The next stop is the 911 office", "see you there!")]
    [InlineData("065", "path of regulations has not been very clear", "Tree of Pedestrian Accessibility Regulators")]
    [InlineData("066", "no longer use TTY devices. \\n That's why", "service providers. ")]
    [InlineData("067", "elevator exception in § 4.1.3(5)", "Section 504 requirements as well.")]
    [InlineData("070", "public entity.\\n\\nThe notice should not", "contact information of the ADA Coordinator.")]
    [InlineData("071", "A cued speech interpreter", "to represent each speech sound.")]
    [InlineData("072", "Click each poster next to me", "call distribution features.")]
    [InlineData("073", "public entity’s responsibilities", "available in alternative formats.")]
    [InlineData("074", "You are correct!", "lacking detectable warnings.")]
    [InlineData("076", "Pedestrian Accessibility Maze", "Accessibility Maze.")]
    [InlineData("077", "Screen reader", "Screen reader")]
    [InlineData("078", "9-1-1 is a universal emergency number", "requirements for emergency numbers.")]
    [InlineData("080", "Here to fish?", "There's 16 in all! Happy Hunting!")]
    [InlineData("081", "Your notecard is being delivered.", "Web services action plan step 8")]
    [InlineData("082", "online checklist at the end of this chapter", "and testing program.")]
    [InlineData("083", "Master of Pedestrian Accessibility", "final instructions in there.")]
    [InlineData("084", "Section 504 of the Rehabilitation Act", "and then goes further.")]
    public void TouchSaysInPublicChat(string part, string piece, string end)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Assert.Single fails on zero lines or on more than one line, so every touch must say
        // exactly one line.
        string line = Assert.Single(r.Run("touch X"));
        Assert.StartsWith("Object: ", line);
        // An escaped "\\n" in a piece, as for 066 and 070, matches the literal backslash-n in the
        // shown line.
        Assert.Contains(piece, line);
        // Endings are checked exactly, so the trailing space in the 058 and 066 endings must be
        // present.
        Assert.EndsWith(end, line);
    }

    [Theory]
    [InlineData("061", "texture animation mode 19 on all faces, frames 1x1, start 1.000000, length 1.000000, rate -0.100000", null)]
    [InlineData("063", "", "Click to access the FHWA Accessibility Resource Library http://www.fhwa.dot.gov/accessibility/")]
    [InlineData("068", "Click Me", "Access the appendix for Chapter 6 of the ADA Best Practices Tool Kit for State and Local Governments http://www.ada.gov//pcatoolkit/app1curbramps.htm")]
    [InlineData("069", "Video Relay", null)]
    [InlineData("075", "Braille", null)]
    [InlineData("079", "", "Click to access the Detectable Warnings: Synthesis of U.S. and International Practice Report http://www.access-board.gov/research/dwsynthesis/dw-synthesis.pdf")]
    public void StartSetsThePrimAndTouchOffersURL(string part, string shown, string url)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Every part in this theory shows exactly one line at start.
        string start = Assert.Single(r.World.Lines);
        // Part 061 starts a texture animation instead of hover text, so its line is compared
        // whole: mode 19 is on, loop and smooth, with rate -0.1.
        if (part == "061") Assert.Equal(shown, start);
        else Assert.Equal("hover text \"" + shown + "\" colour <1.00000, 1.00000, 1.00000> alpha 1.000000", start);
        var touched = r.Run("touch X");
        // A null url means a touch must show nothing at all.
        if (url == null) Assert.Empty(touched);
        else Assert.Equal(new[] { "[URL offer to X] " + url }, touched);
    }
}
