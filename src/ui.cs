using UnityEngine;

/// <summary>
/// Draws the interface from OnGUI with the styles made by style.setup.
/// </summary>
public static class ui
{
    /// <summary>
    /// The band at the bottom of the screen, with the text in the chosen language.
    /// </summary>
    public static void bar(writing text)
    {
        Rect area = new Rect(0, Screen.height * 0.9f, Screen.width, Screen.height * 0.1f);
        fill(area, style.band);
        if (game.language == "english") {
            GUI.Label(area, text.english, style.bar);
        }
        if (game.language == "italiano") {
            GUI.Label(area, text.italiano, style.bar);
        }
    }
    public static void text(string displayed)
    {
        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.6f), displayed, style.text);
    }
    public static void telegraph(string displayed)
    {
        GUI.Label(new Rect(Screen.width * 0.25f, Screen.height * 0.3f, Screen.width * 0.5f, Screen.height * 0.4f), displayed, style.telegraph);
    }
    /// <summary>
    /// Full-screen black of the given opacity; drawn before the text so the text stays on top.
    /// </summary>
    public static void blackscreen(float opacity)
    {
        fill(new Rect(0, 0, Screen.width, Screen.height), new Color(0, 0, 0, opacity));
    }
    private static void fill(Rect area, Color color)
    {
        GUI.color = color;
        GUI.DrawTexture(area, Texture2D.whiteTexture);
        GUI.color = Color.white;
    }
}
