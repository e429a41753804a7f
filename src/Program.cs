/*
 * Types three lines one character at a time in a shifting green, pausing and clearing the console
 * between them, then prints a final line and waits for a key. G carries over between loops.
 */
using System;
using Console = Colorful.Console;
using System.Drawing;
using System.Threading;

namespace MatrixTest
{
    class Program
    {
        static void Main(string[] args)
        {
            int R = 19, G = 161, B = 57;
            string Line1 = "Wake up, Neo...";
            for (int i = 0; i < Line1.Length; i++)
            {
                Console.Write(Line1[i], Color.FromArgb(R, G, B));
                if (Line1[i] == ',')
                {
                    // A comma pauses four times as long as other characters.
                    Thread.Sleep(360);
                }
                else
                {
                    Thread.Sleep(90);
                }
                // Fifteen characters raise G from 161 to 206.
                G = G + 3;
            }
            Thread.Sleep(3000);
            Console.Clear();
            string Line2 = "The Matrix has you...";
            for (int i = 0; i < Line2.Length; i++)
            {
                Console.Write(Line2[i], Color.FromArgb(R, G, B));
                Thread.Sleep(90);
                // Twenty-one characters lower G from 206 to 143.
                G = G - 3;
            }
            Thread.Sleep(3000);
            Console.Clear();
            string Line3 = "Follow the white rabbit.";
            for (int i = 0; i < Line3.Length; i++)
            {
                Console.Write(Line3[i], Color.FromArgb(R, G, B));
                Thread.Sleep(90);
                // Twenty-four characters end at 215. Color.FromArgb throws once G passes 255, so
                // longer text needs a smaller step.
                G = G + 3;
            }
            Thread.Sleep(2000);
            Console.Clear();
            Console.WriteLine("Knock, knock, Neo.");
            // Keeps the last line visible until a key is pressed.
            Console.ReadKey();

        }
    }
}
