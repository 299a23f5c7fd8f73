/*
 * Runs helper calls in the csharp shell and checks the art's column-by-column reveal and the row
 * clear.
 */
using Xunit;

public class HelperTests
{
    [Fact]
    public void PrintArtRevealsThePictureOneColumnAPass()
    {
        var cells = Terminal.Cells(Terminal.Eval("Helper.PrintArt().Wait();", 60, 30));

        // 22 rows; a pass for each column of the longest row, 34, and a last pass of spaces.
        var order = Enumerable.Range(0, 35).SelectMany(x => Enumerable.Range(0, 22).Select(y => (4 + y + 1, 10 + x + 1)));
        // The art sits at 0-based column 10, row 4, and cells must arrive one column at a time,
        // top to bottom within each.
        Assert.Equal(order, cells.Select(c => (c.Row, c.Column)));
        // Joining each row's cells in write order rebuilds the 35-character line left after every
        // pass.
        string[] rows = Enumerable.Range(0, 22)
            .Select(y => string.Concat(cells.Where(c => c.Row == 4 + y + 1).Select(c => c.Text)))
            .ToArray();
        Assert.Equal("                $$$$$".PadRight(35), rows[0]);
        Assert.Equal(" $$$$$  $$    $$    $$    $$    $$ ", rows[9]);
        Assert.Equal("          $$$$$$$$$$$$$$$$$$$$".PadRight(35), rows[21]);
    }

    [Fact]
    public void ClearRowBlanksTheLineWithOneSpaceFewerThanTheWidth()
    {
        Assert.Equal("\r" + new string(' ', 39), Terminal.Plain(Terminal.Eval("Helper.ClearRow();", 40, 10)));
    }
}
