/*
 * A fixed eight-pixel shape spanning columns 0–2 and rows 0–3 of its origin, all in one color;
 * each Update moves it three columns right and never changes its row.
 */
using System;
using System.Collections.Generic;

public class Ball : Object
{
    public Ball(int x = 0, int y = 0, ConsoleColor color = ConsoleColor.Magenta)
        : base(x, y, 
            new List<Pixel>() { 
                new Pixel(0, 1, color), 
                new Pixel(0, 2, color), 
                new Pixel(1, 0, color), 
                new Pixel(1, 1, color), 
                new Pixel(1, 2, color), 
                new Pixel(1, 3, color), 
                new Pixel(2, 1, color), 
                new Pixel(2, 2, color) 
            }, 
        0, 0) { }

    public override void Update(long ticks)
    {
        X += 3;
    }
}
