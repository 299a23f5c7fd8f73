using Xunit;

public class ProgramTests
{
    [Fact]
    public void PlaysTheWholeDemoInATerminalAndExitsZeroAtFrame400()
    {
        // Where there is no sound card ALSA writes a few lines on stderr; they are kept out of the screen.
        (string output, int exitCode) = Terminal.Run("mono PinkSineWaves.exe 2>/dev/null", 120, 30);

        Assert.Equal(0, exitCode);
        // Mono clears the screen once as it starts; then the greeting comes, and every frame clears.
        string[] parts = output.Split(new[] { "\x1b[H\x1b[2J" }, StringSplitOptions.None);
        Assert.Equal(2 + 400, parts.Length);
        Assert.Equal(
            "Wake up, Pixie...\r\nThe sleep deprivation has you...\r\nFollow the pink sine waves.\r\nKnock, knock, Pixie.\r\n",
            Terminal.Plain(parts[1]));
        string[] frames = parts.Skip(2).ToArray();

        // Five columns of magenta points, 30 apart, one a row, swaying from frame to frame.
        var magenta = frames.Take(2).Select(f => Terminal.Cells(f).Where(c => c.Colors.StartsWith("\x1b[45m"))
            .Select(c => (c.Row, c.Column)).ToList()).ToList();
        Assert.Equal(30, magenta[0].Select(c => c.Row).Distinct().Count());
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, magenta[0].Select(c => (int)Math.Round((c.Column - 1) / 30.0)).Distinct().OrderBy(b => b));
        Assert.NotEqual(magenta[0], magenta[1]);

        // Cells off the window are dropped, and text is cut at the right edge.
        var cells = Terminal.Cells(output);
        Assert.All(cells, c => Assert.InRange(c.Row, 1, 30));
        Assert.All(cells, c => Assert.InRange(c.Column - 1 + c.Text.Length, 1, 120));
        Assert.Contains(cells, c => c.Column == 120 && c.Colors.StartsWith("\x1b[45m") && c.Text == " ");

        // A credit line starts left of the window, two columns on each frame after its tick.
        foreach ((int tick, string text) in new[] { (1, "Hello Pixie!"), (180, "I take no credit for the music"), (300, "The end") })
        {
            int shown = Array.FindIndex(frames, f => Terminal.Plain(f).Contains(text)) + 1;
            Assert.Equal(tick + (text.Length + 1) / 2, shown);
        }
    }
}
