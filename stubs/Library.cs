// Stand-in for Microsoft's Small Basic library, which no package registry serves.
using System;

namespace Microsoft.SmallBasic.Library;

public delegate void SmallBasicCallback();

public readonly struct Primitive(string text)
{
    public static implicit operator Primitive(string text) => new(text);
    public static implicit operator Primitive(double number) => number + "";
    public static Primitive operator <=(Primitive a, Primitive b) => (a.ToNumber() <= b.ToNumber()) + "";
    public static Primitive operator >=(Primitive a, Primitive b) => (a.ToNumber() >= b.ToNumber()) + "";
    public static bool ConvertToBoolean(Primitive p) => p.ToString() == "True";
    internal double ToNumber() => double.TryParse(text, out var n) ? n : 0;
    public override string ToString() => text;
}

public static class TextWindow
{
    public static void WriteLine(Primitive data) => Console.WriteLine(data);
    public static Primitive Read() => Console.ReadLine();
    /// <summary>
    /// Always waits for Enter here, unlike Small Basic, which pauses only when the text window is
    /// visible.
    /// </summary>
    public static void PauseIfVisible()
    {
        Console.WriteLine("Press Enter to continue...");
        Console.ReadLine();
    }
}

public static class Program
{
    public static void End() => Environment.Exit(0);
}

public static class Turtle
{
    static double x = 320, y = 240, angle;
    public static Primitive Speed { get; set; }
    public static void Show() => GraphicsWindow.Shown = true;
    public static void TurnLeft() => angle -= 90;
    /// <summary>
    /// Logs the segment to standard error instead of drawing it, as Small Basic does.
    /// </summary>
    public static void Move(Primitive distance)
    {
        double d = distance.ToNumber(), a = angle * Math.PI / 180, x0 = x, y0 = y;
        x += d * Math.Sin(a);
        y -= d * Math.Cos(a);
        Console.Error.WriteLine($"Turtle: line ({x0:0.##}, {y0:0.##}) to ({x:0.##}, {y:0.##})");
    }
}

public static class GraphicsWindow
{
    internal static bool Shown;
    public static event SmallBasicCallback KeyDown;
    public static Primitive BackgroundColor { set => Console.Error.WriteLine($"GraphicsWindow: background {value}"); }
    public static Primitive GetRandomColor() => $"#{Random.Shared.Next(1 << 24):X6}";
    internal static void PressKey() => KeyDown?.Invoke();
}
