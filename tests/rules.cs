/*
 * Unit checks of helpers, run without going through the menus: the shader palette, the editor
 * snappers, math.snap and math.clampangle, find.closest, list.remove and tagging.getassets. Most
 * of them reset host first, so only the objects they make exist, and the at helper places those
 * objects along the x axis for the distance and order checks.
 */
using UnityEngine;
using Xunit;

public class rules
{
    [Fact]
    public void palette_leaves_each_global_at_its_percentage_after_contrast_and_saturation()
    {
        host.reset(true);
        colors.shadering();
        // _sky is 82, 80, 63: contrast gives 0.836, 0.815, 0.6365, saturation pulls them halfway to 0.7625.
        Color sky = Shader.GetGlobalColor("_sky");
        Assert.Equal(0.79925f, sky.r, 0.0001f);
        Assert.Equal(0.78875f, sky.g, 0.0001f);
        Assert.Equal(0.6995f, sky.b, 0.0001f);
        Assert.Equal(75f, Shader.GetGlobalFloat("_fogborder"));
    }

    [Fact]
    public void editor_snaps_tagged_objects_and_in_play_the_snappers_remove_themselves()
    {
        // In edit mode host runs only components whose class is marked ExecuteInEditMode, so the
        // snappers must carry that mark for the next frame to move anything.
        play.start(true);
        GameObject officer = GameObject.FindGameObjectWithTag("officer");
        GameObject spot = GameObject.FindGameObjectWithTag("spot");
        GameObject wire = GameObject.FindGameObjectWithTag("wire");
        officer.transform.position = new Vector3(1.1f, 2, 2);
        officer.transform.localEulerAngles = new Vector3(10, 80, 5);
        spot.transform.localEulerAngles = new Vector3(0, 80, 0);
        wire.transform.position = new Vector3(2.4f, 3, -0.6f);
        wire.transform.localEulerAngles = new Vector3(0, 40, 0);
        drive.run("0.02");
        // The officer is expected to snap from x 1.1 to 0.75 and from z 2 to 2.598, with y
        // flattened to 0 and its tilt of (10, 80, 5) turned to (0, 90, 0); the spot's 80 degrees
        // become 60.
        Assert.Equal(0.75f, officer.transform.position.x, 0.001f);
        Assert.Equal(2.598f, officer.transform.position.z, 0.001f);
        Assert.Equal(0f, officer.transform.position.y, 0.001f);
        Assert.Equal(new[] { 0f, 90f, 0f }, new[] { officer.transform.localEulerAngles.x, officer.transform.localEulerAngles.y, officer.transform.localEulerAngles.z });
        Assert.Equal(60f, spot.transform.localEulerAngles.y, 0.001f);
        // The wire lands on whole units, 2.4 to 2 and -0.6 to -1, at height 0, and its 40 degree
        // turn drops to 0.
        Assert.Equal(new[] { 2f, 0f, -1f, 0f }, new[] { wire.transform.position.x, wire.transform.position.y, wire.transform.position.z, wire.transform.localEulerAngles.y });

        // In play mode a bare holder loses both snappers after one frame, because host destroys
        // pending objects after OnGUI and destroying a component removes it from its object.
        host.reset(true);
        GameObject holder = new GameObject("holder");
        holder.AddComponent<hexsnapper>();
        holder.AddComponent<snapper>();
        host.frame(0.02f, new KeyCode[0], false, 0, 0);
        Assert.Null(holder.GetComponent<hexsnapper>());
        Assert.Null(holder.GetComponent<snapper>());
    }

    [Fact]
    public void snap_rounds_to_the_nearest_step_and_clampangle_caps_both_ways()
    {
        // 1.1 / 0.75 is about 1.47, whose nearest whole step is 1, giving 0.75; a step of 0 must
        // give 0 rather than fail.
        Assert.Equal(0.75f, math.snap(1.1f, 0.75f));
        Assert.Equal(0f, math.snap(5f, 0f));
        // Results come back in 0..360: 60 is capped to 45, -60 is capped to -45 and reads 315, and
        // -20 stays inside the range as 340.
        Assert.Equal(45f, math.clampangle(60, -45, 45));
        Assert.Equal(315f, math.clampangle(-60, -45, 45));
        Assert.Equal(340f, math.clampangle(-20, -45, 45));
    }

    [Fact]
    public void closest_skips_the_subject_keeps_the_earlier_on_a_tie_and_gives_null_for_none()
    {
        host.reset(true);
        GameObject subject = at(0), left = at(-1), right = at(1), far = at(5);
        // left and right both lie 1 from the subject; left is listed first, so it wins the tie,
        // and the subject itself, at distance 0, is skipped.
        Assert.Same(left, find.closest(subject, new[] { subject, far, left, right }));
        // Seen from the origin, right comes before left in this list, so right is the one kept on
        // the tie.
        Assert.Same(right, find.closest(Vector3.zero, new[] { far, right, left }));
        Assert.Null(find.closest(subject, new[] { subject }));
        Assert.Null(find.closest(Vector3.zero, new GameObject[0]));
    }

    [Fact]
    public void remove_drops_every_copy_and_leaves_the_input_untouched()
    {
        discourse kept = new discourse(new[] { "a" }, new[] { "a" });
        discourse gone = new discourse(new[] { "b" }, new[] { "b" });
        discourse[] pool = { gone, kept, gone };
        // Both copies of gone are dropped from the result, while pool still holds its three
        // entries.
        Assert.Equal(new[] { kept }, list.remove(pool, gone));
        Assert.Equal(3, pool.Length);
    }

    [Fact]
    public void getassets_joins_several_tags_in_tag_order()
    {
        host.reset(true);
        GameObject spot = at(0), man = at(1), other = at(2);
        spot.tag = "spot";
        man.tag = "man";
        other.tag = "spot";
        // Results follow the tag list: man first, then the two spot objects in the order they were
        // made.
        Assert.Equal(new[] { man, spot, other }, tagging.getassets(new[] { "man", "spot" }));
    }

    private static GameObject at(float x)
    {
        GameObject placed = new GameObject("placed");
        placed.transform.position = new Vector3(x, 0, 0);
        return placed;
    }
}
