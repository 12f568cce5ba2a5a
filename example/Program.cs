using System;
using UnityEngine.StandIn;

namespace GALBENO.Start
{
    /// <summary>
    /// The start: boots the game on the engine stand-in and runs it from typed commands on standard input.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            GameHost.Boot();
            string line;
            while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
            {
                if (!GameHost.Execute(line, Console.Out)) break;
            }
            return 0;
        }
    }
}
