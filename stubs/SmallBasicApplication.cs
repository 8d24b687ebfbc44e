// Stand-in for Microsoft's Small Basic library, which no package registry serves.
namespace Microsoft.SmallBasic.Library.Internal;

public static class SmallBasicApplication
{
    public static void BeginProgram() { }
    public static void EndProgram()
    {
        while (GraphicsWindow.Shown && System.Console.ReadLine() != null) GraphicsWindow.PressKey();
    }
}
