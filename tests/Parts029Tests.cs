/*
 * Checks parts 029 to 056 that speak on touch, show white hover text and may offer a web page, or
 * start a scrolling texture. Each test starts the part with Parts.Start, so its state_entry lines
 * are already in World.Lines, then touches it as X where the case calls for it and compares what
 * appears.
 */
using System.Linq;
using Xunit;

public class Parts029Tests
{
    [Theory]
    [InlineData("029", "only one TTY have significant difficulties handling TTY calls")]
    [InlineData("030", "That's correct! The ramp portion of this curb ramp is at least 36 inches in width")]
    [InlineData("032", "the ADA prohibits discrimination against people with disabilities.")]
    [InlineData("033", "available on short notice. \\n This is especially critical")]
    [InlineData("035", "Go up yet another type of curb ramp configuration")]
    [InlineData("038", " Hello! Under Title II of the ADA")]
    [InlineData("041", "only 3.9 feet wide and the slope of the flares is not less than 8.33%")]
    [InlineData("042", "The ADA defines disability as a mental or physical impairment")]
    [InlineData("043", "prioritize the locations.")]
    [InlineData("044", "but at a minimum, every six months.")]
    [InlineData("045", "How do you know you are receiving a TTY call? Click each giant phone to find out.")]
    [InlineData("046", "Stroll through the legal landscape of ADA")]
    [InlineData("047", "That's correct! This curb ramp does have flared sides")]
    [InlineData("048", "sharing a TTY among several call takers may result in undue delay")]
    [InlineData("051", "50 or more employees are required to adopt and publish procedures")]
    [InlineData("054", "the announcement may state: “HEARING IMPAIRED CALLER. USE TTY.”")]
    [InlineData("055", "has a cross slope of 2% or less")]
    [InlineData("056", "Training should be mandatory for all personnel")]
    public void TouchSaysLine(string part, string piece)
    {
        var r = Parts.Start(part + "_SecondLife");
        // A touch must produce exactly one line.
        var said = Assert.Single(r.Run("touch X"));
        Assert.StartsWith("Object: ", said);
        // A piece written with "\\n" matches the two-character backslash-n that shown lines carry
        // in place of a newline.
        Assert.Contains(piece, said);
    }

    [Theory]
    [InlineData("031", "Hello, please click me for a greeting", null)]
    [InlineData("036", "Click me", null)]
    [InlineData("037", "Large \n Print", null)]
    [InlineData("050", "Cued Speech Interpreter", null)]
    [InlineData("053", "Email", null)]
    [InlineData("034", "Emergency Management \n on Wikipedia",
        "Click to access the definition of emergency management on Wikipedia http://en.wikipedia.org/wiki/Emergency_management")]
    [InlineData("039", "",
        "Click to access the 2010 ADA STANDARDS FOR ACCESSIBLE DESIGN http://www.ada.gov/regs2010/2010ADAStandards/2010ADAStandards.pdf")]
    [InlineData("052", "Web Accessibility in Mind", "Click to access the Web Accessibility in Mind website http://webaim.org/")]
    public void HoverTextAndTouchUrl(string part, string text, string offer)
    {
        var r = Parts.Start(part + "_SecondLife");
        // state_entry shows exactly one line, the hover text; the text, colour and alpha are then
        // read back from the part itself.
        Assert.Single(r.World.Lines);
        // Part.Text keeps real newlines (the "\n" in the data), unlike shown lines, which escape
        // them.
        Assert.Equal(text, r.Part.Text);
        Assert.Equal("<1.00000, 1.00000, 1.00000>", r.Part.TextColor.ToString());
        Assert.Equal(1.0, r.Part.TextAlpha);
        var shown = r.Run("touch X");
        // A part with no offer must show nothing at all when touched.
        Assert.Equal(offer == null ? new string[0] : new[] { "[URL offer to X] " + offer }, shown.ToArray());
    }

    [Theory]
    [InlineData("040", "frames 0x0, start 0.000000, length 1.000000, rate 0.200000")]
    [InlineData("049", "frames 1x1, start 0.000000, length 0.000000, rate 0.100000")]
    public void StartScrollsTexture(string part, string frames)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Mode 19 is ANIM_ON (1) + LOOP (2) + SMOOTH (16) from the LSL texture animation flags.
        Assert.Equal(new[] { "texture animation mode 19 on all faces, " + frames }, r.World.Lines.ToArray());
    }
}
