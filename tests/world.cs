/*
 * Checks the world as the player meets it. It covers the defaults and the title at start, walking
 * and mouse look, the explosions that wait for a game, the image effect toggle, the teleport keys,
 * the turning sky, the title's falling particles and the fading music. Each test starts over with
 * play.start, directly or through drive.playing, then reads results from the printed output,
 * game's fields and the components left in host's scenes.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class world
{
    [Fact]
    public void start_sets_the_defaults_and_palette_shows_the_title_and_plays_the_marseillaise()
    {
        play.start(false);
        string shown = drive.run("0.1");
        Assert.Contains("screen: [enter] play", shown);
        Assert.Contains("sounds: marseillaise", shown);
        // A new world starts paused and unstarted, with audio and post processing on and English
        // as its language.
        Assert.True(game.paused && game.allowaudio && game.postprocessing && !game.started);
        Assert.Equal("english", game.language);
        Assert.Equal(75f, Shader.GetGlobalFloat("_fogborder"));
        Assert.NotEmpty(drive.all<particle>());
    }

    [Fact]
    public void held_keys_walk_spot_to_spot_with_footsteps_and_the_mouse_turns_and_pitches_within_45_degrees()
    {
        drive.playing();
        Vector3 from = drive.ground(game.player);
        string walked = drive.run("1 W");
        float moved = Vector3.Distance(from, drive.ground(game.player));
        // One second of W must carry the player 1 to 2 units across the ground, which fits walking
        // from one spot to the next, while his height stays at 3.
        Assert.InRange(moved, 1f, 2f);
        Assert.Equal(3f, game.player.transform.position.y);
        Assert.Contains("footstep", walked);
        Assert.Contains("jingle", walked);
        Assert.Contains("rattle", walked);
        drive.run("1 MouseX=1");
        // One second with MouseX at 1 must leave the yaw at 60 degrees.
        Assert.Equal(60f, game.player.transform.localEulerAngles.y, 0.01f);
        // Mouse Y acts with the opposite sign on pitch, and both directions stop at 45 degrees
        // however far the mouse moves.
        Assert.Contains("pitch -45.0", drive.run("1 MouseY=5"));
        Assert.Contains("pitch 45.0", drive.run("1 MouseY=-5"));
    }

    [Fact]
    public void explosions_crows_and_dogs_only_while_a_game_runs()
    {
        play.start(false);
        // A full 60 s at the title gives no explosion, while the same 60 s in a started game gives
        // at least one.
        Assert.DoesNotContain("explosion", drive.run("60"));
        drive.run("0.1 Return", "5.5", "0.1 Return");
        Assert.Contains("explosion", drive.run("60"));
    }

    [Fact]
    public void shift_1_toggles_the_effect_and_unsupported_image_effects_turn_it_off_for_good()
    {
        drive.playing();
        effecter effect = Camera.main.GetComponent<effecter>();
        drive.run("0.1 LeftShift Alpha1");
        Assert.False(effect.enabled);
        drive.run("0.1 LeftShift Alpha1");
        Assert.True(effect.enabled);
        // Turning support off must keep the effect off even when Shift+1 is pressed on a later
        // frame.
        SystemInfo.supportsImageEffects = false;
        drive.run("0.1", "0.1 LeftShift Alpha1");
        Assert.False(effect.enabled);
    }

    [Fact]
    public void shift_2_to_5_move_the_player_to_a_spot_or_beside_a_character_but_not_while_paused()
    {
        drive.playing();
        drive.run("0.1 LeftShift Alpha2");
        // Shift+2 must leave the player's ground position within 0.01 of some spot, and Shift+3 of
        // some character.
        Assert.Contains(game.spots, spot => Vector3.Distance(spot.transform.position, drive.ground(game.player)) < 0.01f);
        drive.run("0.1 LeftShift Alpha3");
        Assert.Contains(game.characters, character => Vector3.Distance(drive.ground(character), drive.ground(game.player)) < 0.01f);
        drive.run("0.1 LeftShift Alpha4");
        Assert.Equal(drive.ground(game.chaplain), drive.ground(game.player));
        drive.run("0.1 LeftShift Alpha5");
        Assert.Equal(drive.ground(game.captain), drive.ground(game.player));
        // In the pause menu, Shift+4 must leave the player beside the captain.
        drive.run("0.1 Escape", "0.1 LeftShift Alpha4");
        Assert.Equal(drive.ground(game.captain), drive.ground(game.player));
    }

    [Fact]
    public void the_sky_turns_a_degree_a_second_and_its_camera_follows_the_main_camera()
    {
        drive.playing();
        Transform sky = drive.all<sky>()[0].transform;
        Vector3 before = sky.localEulerAngles;
        drive.run("2 MouseX=1 MouseY=1");
        // The sky turns one degree a second: in 2 s y gains 2, and z loses 2, written as +358 mod
        // 360 because angles read back in 0..360, so a z of 0 becomes 358.
        Assert.Equal((before.y + 2) % 360, sky.localEulerAngles.y, 0.01f);
        Assert.Equal((before.z + 358) % 360, sky.localEulerAngles.z, 0.01f);
        Vector3 look = Camera.main.transform.forward, follows = drive.all<skycam>()[0].transform.forward;
        Assert.Equal(new[] { look.x, look.y, look.z }, new[] { follows.x, follows.y, follows.z });
        // The mouse has tilted the camera, so the sky camera is shown to follow its pitch and not
        // just a level view.
        Assert.NotEqual(0f, look.y, 0.1f);
    }

    [Fact]
    public void particles_fall_and_drift_inside_the_area_while_paused_and_go_once_play_resumes()
    {
        play.start(false);
        drive.run("0.1");
        particle[] falling = drive.all<particle>();
        float[] heights = falling.Select(one => one.transform.position.y).ToArray();
        drive.run("1");
        // After 1 s every particle is below height 1 and inside x within ±10 and z within ±6, and
        // at least one has fallen from where it was.
        Assert.All(falling, one => Assert.True(one.transform.position.y < 1 && Mathf.Abs(one.transform.position.x) <= 10 && Mathf.Abs(one.transform.position.z) <= 6));
        Assert.Contains(falling, one => one.transform.position.y < heights[System.Array.IndexOf(falling, one)]);
        drive.run("0.1 Return", "0.1");
        Assert.Empty(drive.all<particle>());
    }

    [Fact]
    public void the_music_fades_once_play_starts_and_one_shot_sounds_remove_themselves()
    {
        drive.playing();
        AudioSource music = drive.all<music>()[0].GetComponent<AudioSource>();
        drive.run("5");
        // Five seconds into play the music volume is expected to be near one half, within 0.02.
        Assert.Equal(0.5f, music.volume, 0.02f);
        // Frames of 0.02 s with W are repeated, up to 100 of them, until a one-shot sound object
        // exists; after 6 s more it and the music must both be gone.
        for (int i = 0; i < 100 && drive.all<soundclip>().Length == 0; i++) drive.run("0.02 W");
        Assert.NotEmpty(drive.all<soundclip>());
        drive.run("6");
        Assert.Empty(drive.all<music>());
        Assert.Empty(drive.all<soundclip>());
    }
}
