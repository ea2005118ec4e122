using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the example as a player does: lines of SECONDS [KEY ...], each returning what was printed.
/// </summary>
public static class drive
{
    public static string run(params string[] lines)
    {
        return string.Concat(lines.Select(play.run));
    }

    /// <summary>A new world, past the title and the loading screen, in play.</summary>
    public static void playing()
    {
        play.start(false);
        run("0.1 Return", "5.5", "0.1 Return");
    }

    /// <summary>Types the discourse on screen to its end with Enter, back to play.</summary>
    public static string read()
    {
        string shown = "";
        for (int i = 0; i < 10 && game.paused; i++) shown += run("10", "0.1 Return");
        return shown;
    }

    public static T[] all<T>() where T : Component
    {
        return host.objects().SelectMany(found => found.components).OfType<T>().Where(found => found).ToArray();
    }

    public static Vector3 ground(GameObject placed)
    {
        return new Vector3(placed.transform.position.x, 0, placed.transform.position.z);
    }
}
