/*
 * Sets named global shader colours from percentage RGB values, each given a slight contrast
 * stretch and then half its saturation; getcolor runs the same steps for callers that need a
 * Color.
 */
using UnityEngine;

public static class colors {
	public static void shadering () {
		setcolor("_interfaceA", 3, 3, 4);
		setcolor("_interfaceB", 4, 4, 5);
		setcolor("_sky", 82, 80, 63);
		setcolor("_fog", 27, 25, 23);
		setcolor("_white", 36, 35, 34);
		setcolor("_black", 2, 1, 1);
		setcolor("_darkD", 6, 4, 3);
		setcolor("_darkL", 9, 7, 6);
		setcolor("_mud", 12, 8, 8);
		setcolor("_interiorD", 11, 8, 7);
		setcolor("_interiorL", 15, 11, 11);
		setcolor("_basicD", 12, 8, 8);
		setcolor("_basicL", 23, 18, 16);
		setcolor("_blueD", 1, 1, 3);
		setcolor("_blueL", 11, 13, 16);
		Shader.SetGlobalFloat("_fogborder", 75);
	}
	
	public static void setcolor (string name, float r, float g, float b) {
		// Worked for _sky: 82, 80, 63 become 0.82, 0.80, 0.63, contrast gives 0.836, 0.815,
		// 0.6365, and mixing halfway to their mean 0.7625 gives about 0.799, 0.789, 0.700.
		Color color = new Color(r/100, g/100, b/100);
		color = effect.contrast(color);
		color = effect.saturation(color);
		Shader.SetGlobalColor(name, color);
	}
	
	public static Color getcolor(float r, float g, float b) {
		Color color = new Color(r/100, g/100, b/100);
		color = effect.contrast(color);
		color = effect.saturation(color);
		return color;
	}
}
public static class effect {
	public static Color contrast (Color @object) {
                Color process = @object;
                // Distance from mid-grey is scaled by 1.05 with no clamping, so 0.02 becomes
                // -0.004.
                process.r = ((process.r-0.5f)*1.05f)+0.5f;
                process.g = ((process.g-0.5f)*1.05f)+0.5f;
                process.b = ((process.b-0.5f)*1.05f)+0.5f;
                return process;
	}
	
	public static Color saturation (Color @object) {
            Color process = @object;
            float mixed = (process.r+process.g+process.b)/3;
            process.r = Mathf.Lerp(process.r, mixed, 0.5f);
            process.g = Mathf.Lerp(process.g, mixed, 0.5f);
            process.b = Mathf.Lerp(process.b, mixed, 0.5f);
            return process;
	}
}
