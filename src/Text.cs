/// <summary>
/// A line of green-on-black characters, one pixel per character, that drifts right two columns each
/// Update.
/// </summary>
public class Text : Object
{
    public Text(int x, int y, string text)
        : base(x, y, new List<Pixel>(), 0, 0)
    {
        for (int i = 0; i < text.Length; i++)
        {
            Pixels.Add(new Pixel(i, 0, ConsoleColor.Black, text[i].ToString(), ConsoleColor.Green));
        }
    }

    public override void Update(long ticks)
    {
        X += 2;
    }
}
