/*
 * Plays through the conversations. A soldier beside the player opens a discourse on Return; the
 * discourse is typed out paragraph by paragraph, leaves the shared pool and is never spoken again.
 * The chaplain's discourse is checked on its own. The captain test repeats talks until the ending
 * starts, then follows the telegram, countdown, battle and closing text back to the title, and on
 * to a new game whose pools and player are restored.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class talking
{
    [Fact]
    public void a_soldier_beside_the_player_speaks_once_a_discourse_that_leaves_the_pool()
    {
        drive.playing();
        // Right after play begins, the first officer found is expected to have spoken already and
        // the second not.
        Assert.Equal(new[] { true, false }, drive.all<officer>().Select(officer => officer.spoken));
        drive.run("1 W", "0.1 Return");
        Assert.True(game.paused);
        // A new game holds three soldier discourses, so opening one leaves two, and the one on
        // screen is none of them.
        Assert.Equal(2, epitaphs.soldierdiscourses.Length);
        Assert.DoesNotContain(epitaphs.displayed, epitaphs.soldierdiscourses);
        string[] paragraphs = epitaphs.displayed.english;
        Assert.Contains("writing", drive.run("1.5"));
        string typing = drive.run("0.1 Return", "8");
        Assert.Contains(paragraphs[0], typing);
        // After the first Return and 8 s, only the opening paragraph may be shown; the second is
        // compared trimmed, since its text may carry surrounding whitespace.
        Assert.DoesNotContain(paragraphs[1].Trim(), typing);
        Assert.Contains(paragraphs[1].Trim(), drive.run("0.1 Return", "8"));
        drive.read();
        Assert.False(game.paused);
        Assert.Empty(GameObject.FindGameObjectsWithTag("wire"));
        // A second Return beside the same soldier must neither pause nor take another discourse.
        drive.run("0.1 Return");
        Assert.False(game.paused);
        Assert.Equal(2, epitaphs.soldierdiscourses.Length);
        // With the pool emptied, one frame is expected to mark every soldier as spoken.
        epitaphs.soldierdiscourses = new discourse[0];
        drive.run("0.1");
        Assert.All(drive.all<soldier>(), soldier => Assert.True(soldier.spoken));
    }

    [Fact]
    public void the_chaplain_speaks_his_discourse_once()
    {
        drive.playing();
        // Shift+4 puts the player beside the chaplain, as the world tests check, and Return starts
        // the talk.
        drive.run("0.1 LeftShift Alpha4", "0.1 Return");
        Assert.Same(epitaphs.chaplaindiscourse, epitaphs.displayed);
        Assert.Contains("you were not alone tonight", drive.read());
        drive.run("0.1 Return");
        Assert.False(game.paused);
    }

    [Fact]
    public void the_captain_answers_once_all_have_spoken_and_the_ending_returns_to_a_new_game()
    {
        drive.playing();
        drive.run("0.1 LeftShift Alpha5", "0.1 Return");
        Assert.False(game.ending);
        // Each pass jumps to some character with Shift+3, reads the talk to its end and returns to
        // the captain, for up to 40 passes, until he answers with the ending.
        for (int i = 0; i < 40 && !game.ending; i++)
        {
            drive.run("0.1 LeftShift Alpha3", "0.1 Return");
            drive.read();
            drive.run("0.1 LeftShift Alpha5", "0.1 Return");
        }
        Assert.True(game.ending);

        string telegram = drive.run("8");
        // Return turns the telegram pages, and 8 s more are typed whenever play is not paused,
        // until the last line appears.
        for (int i = 0; i < 10 && !telegram.Contains("minus five"); i++) telegram += drive.run("0.1 Return") + (game.paused ? "" : drive.run("8"));
        Assert.Contains("typewriting", telegram);
        // Split gives one piece more than the number of bells, so a telegram of four lines must
        // ring three typebells, one between each pair of lines.
        Assert.Equal(epitaphs.orderstelegram.english.Length - 1, telegram.Split("typebell").Length - 1);
        Assert.Contains(string.Join(" / ", epitaphs.orderstelegram.english), telegram);
        Assert.Empty(drive.all<windloop>());

        // No battle sounds after 3 s; after 1.5 s more, the countdown reaches minus one and the
        // battle is heard.
        Assert.DoesNotContain("battle", drive.run("3"));
        string countdown = drive.run("1.5");
        Assert.Contains("minus one...", countdown);
        Assert.Contains("battle", countdown);
        Assert.Contains("press [enter] to continue", drive.run("1"));

        string ending = drive.run("0.1 Return");
        for (int i = 0; i < 10 && game.ending; i++) ending += drive.run("8", "0.1 Return");
        Assert.Contains("They are remembered.", ending + drive.run("3"));
        // The first Return after the closing text must not jump straight to the title; 8 s more
        // and another Return bring the marseillaise with the battle gone.
        Assert.DoesNotContain("screen: [enter] play", drive.run("0.1 Return"));
        Assert.Contains("marseillaise", drive.run("8", "0.1 Return"));
        Assert.Empty(drive.all<battlescene>());
        Assert.True(game.paused);

        // The same keys as drive.playing must start a new game with the pools back at three
        // soldier and two officer discourses and a single player.
        drive.run("0.1 Return", "5.5", "0.1 Return");
        Assert.True(game.started && !game.ending);
        Assert.Equal(3, epitaphs.soldierdiscourses.Length);
        Assert.Equal(2, epitaphs.officerdiscourses.Length);
        Assert.Single(GameObject.FindGameObjectsWithTag("Player"));
    }
}
