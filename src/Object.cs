/// <summary>
/// Base for every drawable object: it holds a fractional position, velocities and a list of pixels
/// placed relative to that position, which Program.Convert rounds and draws each frame.
/// </summary>
public abstract class Object
{
    public Object(
        int x,
        int y,
        List<Pixel> pixels,
        double xVelocity = 0,
        double yVelocity = 0
    )
    {
        X = x;
        XVelocity = xVelocity;
        Y = y;
        YVelocity = yVelocity;
        Pixels = pixels;
    }
    public double X { get; set; }
    public double Y { get; set; }
    public double XVelocity { get; set; }
    public double YVelocity { get; set; }
    public List<Pixel> Pixels { get; set; }

    public abstract void Update(long ticks);
}
