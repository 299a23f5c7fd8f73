/*
 * Plays the intro and then runs the animation. It types the greeting lines, fills five columns
 * with sine-swaying points, starts looping sound.wav, and then runs a frame loop of about 60
 * frames per second until tick 400. Every frame clears the screen, advances every object in the
 * shared _objects list by _ticks, and draws each pixel through Print. HandleText then adds
 * scrolling credit lines at fixed ticks. Objects are never removed, so the list only grows.
 */
using System.Media;

public class Program
{
    private static readonly List<List<ConsoleColor>> _grid = new();
    /// <summary>
    /// Target frames per second; 1000 / 60 gives a 16 ms pause per frame in integer division, on
    /// top of the drawing time.
    /// </summary>
    private static readonly int _rate = 60;
    /// <summary>
    /// Update and Convert enumerate this list, and HandleText adds to it only after both have
    /// finished, so the list is never changed while it is being enumerated.
    /// </summary>
    private static readonly List<Object> _objects = new();
    /// <summary>
    /// Frame counter, raised once at the start of each frame; Point.Update and HandleText both key
    /// off it.
    /// </summary>
    private static long _ticks = 0;

    public static async Task Main(string[] args)
    {
        Console.CursorVisible = false;
        await Run();
    }

    public static async Task Run()
    {
        Console.ForegroundColor = ConsoleColor.Green;
        await Helper.SlowPrint("Wake up, Pixie...");
        await Task.Delay(1000);
        await Helper.SlowPrint("The sleep deprivation has you...");
        await Task.Delay(1000);
        await Helper.SlowPrint("Follow the pink sine waves.");
        await Task.Delay(1000);
        await Helper.SlowPrint("Knock, knock, Pixie.");
        await Task.Delay(3000);
        // Five wave columns with base columns 30 apart (0 to 120), each swaying ±15 columns.
        AddSinuses(0);
        AddSinuses(30);
        AddSinuses(60);
        AddSinuses(90);
        AddSinuses(120);
        bool playing = true;
        // PlayLooping plays in the background and keeps repeating, so the frame loop runs while
        // the music plays; the file path is relative to the working directory.
        SoundPlayer player = new ("sound.wav");
        player.PlayLooping();
        while (playing)
        {
            _ticks++;
            // The background is set before Clear so that the whole window is cleared to black.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.Clear();
            Update(_objects);
            Convert(_objects);
            HandleText();
            await Task.Delay(1000 / _rate);
            // Environment.Exit ends the process here, so this is the only way the loop stops.
            if (_ticks == 400)
            {
                Environment.Exit(0);
            }
        }
    }

    /// <summary>
    /// Each message is keyed to one exact tick, so it is added once; because this runs after
    /// drawing, a new line is first moved and shown on the next frame.
    /// </summary>
    public static void HandleText()
    {
        if (_ticks == 1)
        {
            AddText("Hello Pixie!", 15);
        }
        if (_ticks == 20)
        {
            AddText("Now presenting \"Pink sine waves\"", 5);
        }
        if (_ticks == 50)
        {
            AddText("Written and directed by Vexa", 10);
        }
        if (_ticks == 70)
        {
            AddText("(or N1ghtOwl_07))", 16);
        }
        if (_ticks == 90)
        {
            AddText("(or MoKo))", 20);
        }
        if (_ticks == 100)
        {
            AddText("make your pick", 25);
        }
        if (_ticks == 110)
        {
            AddText("I was just playing around a bit in CMD", 5);
        }
        if (_ticks == 140)
        {
            AddText("time got the better of me though", 15);
        }
        if (_ticks == 160)
        {
            AddText("so this is all you'll get this year", 10);
        }
        if (_ticks == 180)
        {
            AddText("I take no credit for the music", 3);
        }
        if (_ticks == 200)
        {
            AddText("Just added it to avoid awkward silence", 18);
        }
        if (_ticks == 220)
        {
            AddText("credits go to tunewhisper (found on newgrounds.com)", 10);
        }
        if (_ticks == 240)
        {
            AddText("greetz to every scener in the building ", 20);
        }
        if (_ticks == 280)
        {
            AddText(":)", 15);
        }
        if (_ticks == 300)
        {
            AddText("The end", 15);
        }
    }

    public static void AddText(string text, int y)
    {
        // The line starts fully left of the window and Print skips negative columns, so it slides
        // in: "The end" starts at -7, and after one Update its last two characters show at columns
        // 0 and 1.
        _objects.Add(new Text(-text.Length, y, text));
    }

    public static void AddSinuses(int x)
    {
        // One point per console row, with the row index as its phase so neighbouring rows form a
        // wave; the height is read once, when the columns are created.
        for (int i = 0; i < Console.WindowHeight; i++)
        {
            _objects.Add(new Point(x, i, ConsoleColor.Magenta, 3, 1, i));
        }
    }

    public static void Update(List<Object> objects)
    {
        foreach (Object obj in objects)
        {
            obj.Update(_ticks);
        }
    }

    public static void Convert(List<Object> objects)
    {
        foreach (Object obj in objects)
        {
            foreach (Pixel pixel in obj.Pixels)
            {
                (int x, int y) = (pixel.X + (int)Math.Round(obj.X), pixel.Y + (int)Math.Round(obj.Y));
                Print(x, y, pixel.Color, pixel.Text, pixel.Foreground);
            }
        }
    }

    public static void Print(int x, int y, ConsoleColor color, string text, ConsoleColor foreground = ConsoleColor.Black)
    {
        // Cells off the window are dropped, and text crossing the right edge is cut: at width 120,
        // a two-space pixel at x=119 gives diff 1 and draws one space.
        if (x >= Console.WindowWidth) return;
        if (y >= Console.WindowHeight) return;
        if (x < 0 || y < 0) return;
        if (x + text.Length > Console.WindowWidth)
        {
            int diff = (x + text.Length) - Console.WindowWidth;
            text = text.Substring(0, text.Length - diff);
        }
        Console.SetCursorPosition(x, y);
        Console.BackgroundColor = color;
        Console.ForegroundColor = foreground;
        Console.Write(text);
        // The colors are reset to black so the next Clear and any other writes don't pick up this
        // pixel's colors.
        Console.BackgroundColor = ConsoleColor.Black;
        Console.ForegroundColor = ConsoleColor.Black;
    }
}
