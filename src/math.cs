/*
 * Numeric helpers: rounding to a grid step, distance between objects, a closeness test within 0.1
 * units and an angle clamp.
 */
using UnityEngine;

public static class math
{
    /// <summary>
    /// Rounds to the nearest multiple of amount, so snap(2.6, 1) is 3. RoundToInt rounds halves to
    /// even, so snap(2.5, 1) is 2. A zero step returns 0 instead of dividing by zero.
    /// </summary>
    public static float snap(float original, float amount)
    {
        if (amount != 0) {
            return Mathf.RoundToInt(original / amount) * amount;
        } else {
            return 0;
        }
    }
    public static float distance(GameObject subject, GameObject @object)
    {
        return Vector3.Distance(subject.transform.position, @object.transform.position);
    }
    public static bool equivalent(Vector3 subject, Vector3 @object)
    {
        return Vector3.Distance(subject, @object) < 0.1f;
    }
    /// <summary>
    /// Treats angles as signed around 0. Values up to 180 are capped at uppercap, and larger ones
    /// are raised to at least lowercap+360. For example, -30 with lowercap -20 becomes 330, then
    /// max(330, 340) is 340.
    /// </summary>
    public static float clampangle(float angle, float lowercap, float uppercap)
    {
        if (!(angle >= 0)) {
            angle += 360;
        }
        if (angle <= 180) {
            return Mathf.Min(angle, uppercap);
        } else {
            return Mathf.Max(angle, lowercap + 360);
        }
    }
}
