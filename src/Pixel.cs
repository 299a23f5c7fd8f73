/// <summary>
/// One drawable cell: X and Y are offsets from the owning object, and Text is written with Color as
/// background and Foreground as text color; the default two spaces draw a solid block.
/// </summary>
public class Pixel
{
    public Pixel(int x, int y, ConsoleColor color, string text = "  ", ConsoleColor foreground = ConsoleColor.Black)
    {
        X = x;
        Y = y;
        Color = color;
        Text = text;
        Foreground = foreground;
    }

    public int X { get; set; }
    public int Y { get; set; }
    public ConsoleColor Color { get; set; }
    public string Text { get; set; }
    public ConsoleColor Foreground { get; set; }
}
