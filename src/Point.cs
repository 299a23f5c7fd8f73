/// <summary>
/// A single magenta cell that swings left and right on a sine wave around its starting column oX,
/// with its phase set by T.
/// </summary>
public class Point : Object
{
    public Point(
        int x = 0,
        int y = 0,
        ConsoleColor color = ConsoleColor.Magenta,
        double xVelocity = 0,
        double yVelocity = 1,
        int t = 0
    )
        : base(x, y, new List<Pixel>() { new Pixel(0, 0, color) }, xVelocity, yVelocity)
    {
        T = t;
        oX = x;
    }

    public int T { get; set; }
    public int oX { get; set; }

    public override void Update(long ticks)
    {
        // The T > 0 guard keeps the modulo from dividing by zero for a cell with phase 0.
        if (T > 0 && ticks % T == 0)
        {
            XVelocity = XVelocity > 0 ? -3 : 3;
        }
        long t = ticks + (T * 2);
        // The swing is 15 columns either way with a period of about 63 ticks; for example, T=5 at
        // tick 0 gives sin(1)*15 ≈ 12.6 columns right of oX.
        X = (Math.Sin((double)t/10) * 15) + oX;
    }
}
