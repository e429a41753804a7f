// Stand-in for the Colorful.Console package, which no registry here serves: only the members
// MatrixTest calls, with the colour work handed on to Spectre.Console.
using System;
using Spectre.Console;

namespace Colorful
{
    public static class Console
    {
        public static void Write(char value, System.Drawing.Color color) =>
            AnsiConsole.Write(new Text(value.ToString(), new Style(new Spectre.Console.Color(color.R, color.G, color.B))));

        public static void Clear() => AnsiConsole.Clear();

        public static void WriteLine(string value) => AnsiConsole.WriteLine(value);

        public static ConsoleKeyInfo ReadKey() => System.Console.ReadKey();
    }
}
