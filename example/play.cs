// The example: does the engine's part. It loads the first scene (or, with the argument edit, the
// trenches and the barbed wire in edit mode) and runs frames of 0.02 s of game time, driven by lines of
// standard input: SECONDS [KEY ...] [MouseX=v] [MouseY=v]. The keys go down on the line's first frame
// and are held to its end. After each line it prints what a player would see and hear.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class play
{
    private static string shown;

    public static void Main(string[] args)
    {
        start(args.Contains("edit"));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try { Console.Write(run(line)); }
            catch (Exception error) when (error is ArgumentException || error is FormatException) { Console.WriteLine(error.Message); }
        }
    }

    public static void start(bool edit)
    {
        host.reset(!edit);
        scenes.register();
        shown = "";
        foreach (string name in edit ? new[] { "trenches", "barbedwire" } : new[] { "first" })
            SceneManager.LoadScene(name, LoadSceneMode.Additive);
    }

    /// <summary>Runs one line; returns the text on screen when it changed, the sounds that started, and the player.</summary>
    public static string run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        float seconds = float.Parse(words[0], CultureInfo.InvariantCulture);
        KeyCode[] keys = words.Skip(1).Where(word => !word.Contains('=')).Select(word => Enum.Parse<KeyCode>(word)).ToArray();
        float mousex = axis(words, "MouseX="), mousey = axis(words, "MouseY=");
        host.played.Clear();
        for (int frame = 0; frame < Math.Max(1, (int)Math.Round(seconds / 0.02f)); frame++)
            host.frame(0.02f, keys, frame == 0, mousex, mousey);
        string output = "";
        string text = string.Join(" / ", host.screen).Replace("\n", " / ");
        if (text != shown) output += "screen: " + (shown = text) + "\n";
        if (host.played.Count > 0)
            output += "sounds: " + string.Join(", ", host.played.GroupBy(name => name).Select(same => same.Count() > 1 ? same.Key + " x" + same.Count() : same.Key)) + "\n";
        GameObject body = GameObject.FindGameObjectWithTag("Player");
        if (body)
        {
            float pitch = Camera.main.transform.localEulerAngles.x;
            output += string.Format(CultureInfo.InvariantCulture, "player: x {0:0.0} z {1:0.0} yaw {2:0.0} pitch {3:0.0}\n",
                body.transform.position.x, body.transform.position.z, body.transform.localEulerAngles.y, pitch > 180 ? pitch - 360 : pitch);
        }
        return output;
    }

    private static float axis(string[] words, string name)
    {
        string word = words.FirstOrDefault(found => found.StartsWith(name));
        return word == null ? 0 : float.Parse(word.Substring(name.Length), CultureInfo.InvariantCulture);
    }
}
