using UnityEngine;

/// <summary>
/// The GUI styles ui draws with. Their colours come from colors.getcolor, so the interface matches
/// the shader globals.
/// </summary>
public static class style
{
    public static Color band;
    public static GUIStyle bar;
    public static GUIStyle text;
    public static GUIStyle telegraph;
    public static void setup()
    {
        band = colors.getcolor(3, 3, 4);
        bar = new GUIStyle();
        bar.fontSize = 24;
        bar.alignment = TextAnchor.MiddleCenter;
        bar.normal.textColor = colors.getcolor(36, 35, 34);
        text = new GUIStyle();
        text.fontSize = 28;
        text.normal.textColor = colors.getcolor(36, 35, 34);
        telegraph = new GUIStyle();
        telegraph.fontSize = 32;
        telegraph.normal.textColor = colors.getcolor(82, 80, 63);
    }
}
