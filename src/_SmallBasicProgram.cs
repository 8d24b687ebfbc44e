/// <summary>
/// Asks for an age in the text window and continues only when it is 6 or less; otherwise it prints
/// a message and ends. On that path the turtle draws a square, and a key handler is hooked so that
/// key presses recolor the graphics window background.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Holds the value read from the text window, which Main's comparison then tests.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive age;
    
    internal static void Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("enter ur age")));
        _SmallBasicProgram.age = Microsoft.SmallBasic.Library.TextWindow.Read();
        // ConvertToBoolean turns the Primitive comparison into a bool: input 5 gives true and the
        // welcome line, while 7 goes to the else branch.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((_SmallBasicProgram.age <= ((Microsoft.SmallBasic.Library.Primitive)(6.0)))))
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Ur Welcome")));
        }
        else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Error 404")));
            // Ending here means the turtle drawing below runs only after the welcome branch.
            Microsoft.SmallBasic.Library.Program.End();
        }
        Microsoft.SmallBasic.Library.Turtle.Show();
        Microsoft.SmallBasic.Library.Turtle.Speed = ((Microsoft.SmallBasic.Library.Primitive)(7.0));
        // Four left turns, each followed by a 100-unit move, trace a closed square.
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)(100.0)));
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)(100.0)));
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)(100.0)));
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move(((Microsoft.SmallBasic.Library.Primitive)(100.0)));
        // From here on, each key press in the graphics window calls ChangeBackgroundColor.
        Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(_SmallBasicProgram.ChangeBackgroundColor);
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    
    internal static void ChangeBackgroundColor()
    {
        // Each call picks a fresh random color, so repeated key presses keep changing the
        // background.
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
    }
}
