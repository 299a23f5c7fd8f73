/// <summary>
/// Small console helpers that share no state. SlowPrint types text one character at a time with
/// random pauses, which gives the intro its typed look. ClearRow blanks the current line, and
/// PrintArt reveals a fixed picture one column at a time.
/// </summary>
public static class Helper
{
    public static async Task SlowPrint(string str, int slowness = 50, bool newLine = true)
    {
        Random rand = new ();
        foreach (char c in str)
        {
            Console.Write(c);
            // rand.Next excludes its upper bound, so with the default slowness of 50 each
            // character waits between 25 and 149 ms; keep slowness at 25 or more, because
            // Task.Delay rejects negative delays other than -1, which waits forever.
            int delay = slowness + rand.Next(-25, 100);
            await Task.Delay(delay);
        }
        if (newLine)
        {
            Console.WriteLine("");
        }
    }

    public static void ClearRow()
    {
        // The carriage return goes back to the start of the line, and writing one fewer space than
        // the buffer width stops the cursor wrapping onto the next line.
        Console.Write("\r" + new string(' ', Console.BufferWidth - 1));
    }

    public static async Task PrintArt()
    {
        List<string> rows = new ()
        {
            "                $$$$$",
            "              $$    $$",
            "              $$    $$",
            "              $$    $$",
            "              $$    $$",
            "              $$    $$",
            "          $$$$$$    $$$$$$",
            "        $$    $$    $$    $$$$",
            "        $$    $$    $$    $$  $$",
            " $$$$$  $$    $$    $$    $$    $$",
            "$$    $$$$                $$    $$",
            "$$      $$                      $$",
            "  $$    $$                      $$",
            "   $$$  $$                      $$",
            "    $$                          $$",
            "     $$$                        $$",
            "      $$                      $$$",
            "       $$$                    $$",
            "        $$                    $$",
            "         $$$                $$$",
            "          $$                $$",
            "          $$$$$$$$$$$$$$$$$$$$"
        };
        // Each pass draws column x of every row at screen position (10 + x, 4 + i), writing a
        // space where a row is shorter. The loop ends after the first pass in which no row reaches
        // x, so it runs one pass more than the longest row, 25 ms apart.
        bool unfinished = true;
        int x = 0;
        while (unfinished)
        {
            unfinished = false;
            for (int i = 0; i < rows.Count; i++)
            {
                Console.SetCursorPosition(10 + x, 4 + i);
                if (rows[i].Length > x)
                {
                    unfinished = true;
                    Console.Write(rows[i][x]);
                }
                else
                {
                    Console.Write(" ");
                }
            }
            x++;
            await Task.Delay(25);
        }
    }
}
