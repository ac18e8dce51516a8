using System;
using System.Threading;
using UnityEngine;

// Plays Unity's part: starts the game, or the path editor when the first argument is "path", runs
// frames at 60 a second until the program quits, and reads standard input for Boot.
static class Program
{
    static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "path") Boot.PathEditor();
        else Boot.Game();
        new Thread(() =>
        {
            string line;
            do Boot.Lines.Enqueue(line = Console.ReadLine()); while (line != null);
        }) { IsBackground = true }.Start();
        EngineLoop.Run(60, Boot.Keys);
    }
}
