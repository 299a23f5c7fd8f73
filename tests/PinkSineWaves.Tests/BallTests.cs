/*
 * Draws a ball at (5, 3) in a 40 by 10 terminal, updates it once, draws again, and checks both
 * eight-cell outputs.
 */
using Xunit;

public class BallTests
{
    [Fact]
    public void BallDrawsEightMagentaPixelsAndMovesThreeColumnsRightEachUpdate()
    {
        var cells = Terminal.Cells(Terminal.Eval(
            "var ball = new Ball(5, 3); var objects = new List<Object> { ball }; " +
            "Program.Convert(objects); ball.Update(1); Program.Convert(objects);", 40, 10));

        Assert.Equal(16, cells.Count);
        Assert.All(cells, c => Assert.Equal(("\x1b[45m\x1b[30m", "  "), (c.Colors, c.Text)));
        // Terminal cells are 1-based, so subtracting one gives 0-based (column, row) pairs.
        var first = cells.Take(8).Select(c => (c.Column - 1, c.Row - 1));
        Assert.Equal(new[] { (5, 4), (5, 5), (6, 3), (6, 4), (6, 5), (6, 6), (7, 4), (7, 5) }, first);
        Assert.Equal(first.Select(p => (p.Item1 + 3, p.Item2)), cells.Skip(8).Select(c => (c.Column - 1, c.Row - 1)));
    }
}
