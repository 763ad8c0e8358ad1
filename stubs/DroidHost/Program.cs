// The start (stubs/DroidHost): plays the phone for the app. It reads one command a line from
// standard input; what it can run grows as the app comes into the build.
using System;

namespace DroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                Console.WriteLine("unknown command: " + line);
            }
            return 0;
        }
    }
}
