/*
 * Checks the title and pause menus by feeding timed frames of keys through drive and reading what
 * was printed. Enter at the title shows the loading screen, and a second Enter starts play only
 * once five seconds have passed. Escape pauses without letting held keys change the world, and
 * Return resumes at the same spot. The arrow keys switch the language and mute or unmute the
 * listener.
 */
using UnityEngine;
using Xunit;

public class menu
{
    [Fact]
    public void enter_at_the_title_loads_and_only_after_5_seconds_enter_starts_the_game()
    {
        play.start(false);
        Assert.Contains("screen: loading...", drive.run("0.1 Return"));
        // The 2 s here plus the earlier 0.1 s make 2.1 s, short of five, so this Enter must leave
        // the game unstarted; another 3 s brings the total to 5.1 s and shows the prompt.
        drive.run("2", "0.1 Return");
        Assert.False(game.started);
        Assert.Contains("screen: press [enter] to continue", drive.run("3"));
        Assert.Contains("wind", drive.run("0.1 Return"));
        Assert.True(game.started && !game.paused);
        AudioSource music = drive.all<music>()[0].GetComponent<AudioSource>();
        drive.run("1");
        Assert.True(music.volume < 1);
    }

    [Fact]
    public void escape_pauses_into_the_menu_and_enter_resumes_where_the_player_stood()
    {
        drive.playing();
        drive.run("1 W");
        Vector3 stood = game.player.transform.position;
        Assert.Contains("screen: [enter] play", drive.run("0.1 Escape"));
        Assert.True(game.paused);
        // The wire count is taken inside the pause menu, and holding W for a second must leave it
        // unchanged.
        int wires = GameObject.FindGameObjectsWithTag("wire").Length;
        drive.run("1 W", "0.1 Escape");
        Assert.Equal(wires, GameObject.FindGameObjectsWithTag("wire").Length);
        drive.run("0.1 Return", "0.1");
        Assert.False(game.paused);
        Assert.Single(GameObject.FindGameObjectsWithTag("Player"));
        Assert.Equal(stood, game.player.transform.position);
    }

    [Fact]
    public void right_turns_every_bar_to_italian_and_down_mutes_until_up()
    {
        play.start(false);
        // RightArrow at the title is expected to relabel the bars in Italian, and DownArrow then
        // drops AudioListener.volume to 0.
        Assert.Contains("[enter] gioca", drive.run("0.1 RightArrow"));
        drive.run("0.1 DownArrow");
        Assert.Contains("screen: caricamento...", drive.run("0.1 Return"));
        Assert.Equal(0f, AudioListener.volume);
        Assert.Contains("premi [enter] per continuare", drive.run("5.5"));
        // host.played marks clips muted while the listener's volume is 0, which is where "(muted)"
        // comes from; footsteps are expected not to be recorded at all.
        Assert.Contains("wind (muted)", drive.run("0.1 Return"));
        Assert.DoesNotContain("footstep", drive.run("2 W"));
        // Escape opens the menu, UpArrow and LeftArrow undo the mute and the language, and Return
        // resumes play.
        drive.run("0.1 Escape", "0.1 UpArrow", "0.1 LeftArrow", "0.1 Return");
        Assert.Equal(1f, AudioListener.volume);
        Assert.Contains("footstep", drive.run("2 S"));
        Assert.Equal("english", game.language);
    }
}
