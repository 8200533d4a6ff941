// The player window: starts at scene 0 and turns typed commands into input, one line at a time.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        Player.Load(0);
        string line;
        while ((line = Console.ReadLine()) != null) Commands.Do(line);
    }
}

public static class Commands
{
    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    /// <summary>Runs one typed command: click, rclick, move, key, axis, run or screen.</summary>
    public static void Do(string line)
    {
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        switch (w[0])
        {
            case "click" when w.Length == 3: Player.Click(F(w[1]), F(w[2]), 0); break;
            case "rclick" when w.Length == 3: Player.Click(F(w[1]), F(w[2]), 1); break;
            case "move" when w.Length == 3: Player.Move(F(w[1]), F(w[2])); break;
            case "key" when w.Length == 2: Player.Key(w[1]); break;
            case "axis" when w.Length >= 3: Player.Axis(string.Join(" ", w[1..^1]), F(w[^1])); break;
            case "run" when w.Length == 2: Player.Run(F(w[1])); break;
            case "screen": Console.Write(Player.Screen()); break;
            default: Console.WriteLine("commands: click X Y | rclick X Y | move X Y | key NAME | axis NAME VALUE | run SECONDS | screen"); break;
        }
    }
}
