/*
 * Checks parts 085 to 112: touch messages matched by head and tail, start-up hover text with an
 * optional web page offer on touch, a scrolling texture, and a seat that hides itself while in
 * use. Each test starts the part with Parts.Start, so the state_entry lines are already in
 * World.Lines before any command runs. The seat test also posts events directly to the script to
 * show that they do not disturb the hidden state.
 */
using System.Linq;
using Xunit;

public class Parts085Tests
{
    [Theory]
    [InlineData("087", "Develop a written policy ensuring that, effective immediately,", @"should also address compliance with Section 504. \n ")]
    [InlineData("091", "When conducting tests, keep records of the results of all test calls.", "all test calls.")]
    [InlineData("092", "Screen enlargement software", "software")]
    [InlineData("093", "The second administrative requirement of the ADA is providing public notice", "even localities with fewer than 50 employees.")]
    [InlineData("095", "What does the ADA mean for state and local governments", "be accessible to people with disabilities.")]
    [InlineData("096", "If a PSAP has a plan for back-up equipment", "the plan must provide for TTY calls and equipment.")]
    [InlineData("098", @"Great to see you begin mastering pedestrian accessibility! \n You may", "otherwise known as Public Right Of Way Accessibility.")]
    [InlineData("100", @"Many sidewalks and roads become the responsibility of public entities", "not been built in compliance with ADA requirements.")]
    [InlineData("101", "What a great job you have done!", "determine it is not accessible.")]
    [InlineData("102", "On June 17, 2002, the Access Board issued a Notice of Availability of Draft Public", "(PROWAG) based on the PROWAAC report from 2001.")]
    [InlineData("103", @"Experience has shown that each call taker needs to query every silent, open line as a potential TTY call. \n Because", "query all of those calls with a TTY.")]
    [InlineData("105", "Section 504 standards (UFAS or ADAAG for USDOT,", "appropriate for rights-of-way construction.")]
    [InlineData("106", "This is a flared side, or flare. It brings the curb itself to the level of the street.", "street.")]
    [InlineData("109", "Experience has shown that transferring a TTY call", @"\n In some cases, transfers may result in the loss of enhanced features, such as automatic number identification and automatic location identification information.")]
    [InlineData("110", "Comments on the 2002 Draft PROWAG document", "prior to publication of a final rule.")]
    [InlineData("111", "Well, now that you've made it through orientation,", @"\n Whew! I think I covered it all. Now off with you before I start talking again!")]
    [InlineData("112", "Use the checklist included in this Chapter to assess your agency’s ability", @"\n -The checklist can be found at http://www.ada.gov//pcatoolkit/chap3chklist.htm")]
    public void TouchSaysInPublicChat(string part, string head, string tail)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Each touch must show exactly one line in public chat.
        string line = Assert.Single(r.Run("touch X"));
        // The verbatim strings in the data keep \n as a backslash followed by n, which is how
        // shown lines carry newlines, so they can be compared directly.
        Assert.StartsWith("Object: " + head, line);
        // Some tails are the whole message ending, such as 087's trailing backslash-n and space,
        // so the line must end exactly there.
        Assert.EndsWith(tail, line);
    }

    [Theory]
    [InlineData("085", "", "Click to access the Federal Communications Commission (FCC) Disability Issues Links http://transition.fcc.gov/cgb/dro/links.html")]
    [InlineData("086", "CART", null)]
    [InlineData("088", "Click Me to Visit the\n\n Online Checklist", "Click to access the online checklist for Chapter 7 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap7emergencymgmtadd1.htm")]
    [InlineData("089", "Click Me to Visit the\n\n Online Version of the Toolkit", "Click to access Chapter 7 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap7emergencymgmt.htm")]
    [InlineData("094", "", "Click to access the Emergency Management Research and People with Disabilities http://www2.ed.gov/rschstat/research/pubs/guide-emergency-management-pwd.pdf")]
    [InlineData("097", "", "Click to access the Northfield Learning Hub website http://www.northfield-hub.example/")]
    [InlineData("099", "Click Me to Visit the\n\n Online Checklist", "Click to access the online checklist for Chapter 5 of the ADA Toolkit for Local Government http://www.ada.gov//pcatoolkit/chap5chklist.htm")]
    [InlineData("107", "Sign Language Interpreter", null)]
    [InlineData("108", "", "Click to access the FEMA website http://www.fema.gov/about/odic/preparedness.shtm#2")]
    public void StartSetsWhiteTextAndTouchOffersUrl(string part, string text, string offer)
    {
        var r = Parts.Start(part + "_SecondLife");
        // Replace turns the data's real newlines into backslash-n, so "Click Me to Visit the\n\n
        // Online Checklist" is compared in its shown form; the hover text must be the only
        // start-up line.
        Assert.Equal(new[] { "hover text \"" + text.Replace("\n", "\\n") + "\" colour <1.00000, 1.00000, 1.00000> alpha 1.000000" }, r.World.Lines);
        // A null offer expects an empty result from the touch.
        Assert.Equal(offer == null ? new string[0] : new[] { "[URL offer to X] " + offer }, r.Run("touch X"));
    }

    [Fact]
    public void TextureScrollsSmoothlyOnAllFaces()
    {
        var r = Parts.Start("104_SecondLife");
        // Mode 19 is on, loop and smooth; with 1x1 frames, start 1 and length 1 it scrolls rather
        // than stepping frames.
        Assert.Equal(new[] { "texture animation mode 19 on all faces, frames 1x1, start 1.000000, length 1.000000, rate 0.030000" }, r.World.Lines);
    }

    [Fact]
    public void SeatHidesWhileSatAndShowsWhenEmpty()
    {
        var r = Parts.Start("090_SecondLife");
        // state_entry makes the seat fully visible and sets the camera eye and camera at offsets,
        // in that order.
        var start = new[] { "alpha 1.000000 on all faces", "camera eye offset <-3.00000, 0.00000, -5.00000>", "camera at offset <-2.00000, 0.00000, 1.00000>" };
        Assert.Equal(start, r.World.Lines);
        Assert.Equal("<-0.50000, 0.00000, -0.10000>", r.Part.SitOffset.ToString());
        // 0.70711 is sin 45° = cos 45°, so the sit rotation is a -90° turn about the y axis.
        Assert.Equal("<0.00000, -0.70711, 0.00000, 0.70711>", r.Part.SitRotation.ToString());
        // The sit offset of x -0.5 and z -0.1, applied to a part at <128, 128, 25>, puts X at
        // <127.5, 128, 24.9>. The sit animation is restarted after the permission grant, and then
        // every face is hidden.
        Assert.Equal(new[] { "X sits on Object and is put at <127.50000, 128.00000, 24.90000>", "X grants Object permissions 16", "X stops animation 'sit'", "X plays animation 'sit'", "alpha 0.000000 on all faces" },
            r.Run("sit X"));
        Assert.Equal(new[] { "sit" }, r.World.Avatar("X").Animations);
        Assert.True(r.Part.Alphas.All(a => a == 0));
        r.Script.Post("changed", 2);
        r.Script.Post("run_time_permissions", 0);
        // A changed event with value 2 and a run_time_permissions event with no permissions are
        // posted while X still sits; "wait 0" lets them run without time passing, and they must
        // show nothing.
        Assert.Empty(r.Run("wait 0"));
        // Standing shows the seat again.
        Assert.Equal(new[] { "X stands up", "alpha 1.000000 on all faces" }, r.Run("stand"));
        // Rezzing repeats the start-up lines exactly, so the seat returns to full visibility with
        // the same camera offsets.
        Assert.Equal(start, r.Run("rez"));
    }
}
