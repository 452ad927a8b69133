/*
 * Plays the game scenes through Host as two players: each test loads a difficulty, clicks boxes by
 * the toy they hide, advances whole frames and checks scores, turns, clocks, sounds and win
 * screens through the named objects' components. Load refreshes the board and ui fields after each
 * scene load, because Host.Load replaces every object. Pair and Miss each play one turn and then
 * wait before the next turn's clicks.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game scenes, played as two players would.
public class GameTests
{
    PosisiScriptTest board;
    UiManager ui;

    void Load(string scene)
    {
        // Play.Load resets timeScale to 1 and runs one frame, so every Start has run before the
        // lookups below.
        Play.Load(scene);
        board = Play.Get<PosisiScriptTest>("PosisiScriptTest");
        ui = Play.Get<UiManager>("UiManager");
    }

    /// <summary>
    /// taken[i] is the toy in box i, so a toy's index is its box; a toy not on the board gives -1,
    /// and Find finds no Box-1.
    /// </summary>
    int BoxOf(int toy) => Array.IndexOf(board.taken, toy);

    /// <summary>
    /// Returns Host.Click's answer, which is false when the box's button is missing or inactive.
    /// </summary>
    bool Pick(int toy) => Host.Click("Box" + BoxOf(toy));

    // The player in turn opens toys 2k - 1 and 2k, a pair.
    void Pair(int k)
    {
        Pick(2 * k - 1);
        Pick(2 * k);
        // 0.5 s is 32 frames of 1/64 s.
        Host.Wait(0.5f);
    }

    // The player in turn opens toys 21 and 23, no pair.
    void Miss()
    {
        Pick(21);
        Pick(23);
        // 1.5 s is 96 frames, after which both boxes have closed, as the pair test checks.
        Host.Wait(1.5f);
    }

    static string Text(string name) => Play.Get<TextMeshProUGUI>(name).text;

    /// <summary>
    /// The loser's number follows from the winner: "1" gives "2", and any other value gives "1".
    /// </summary>
    void AssertWin(string winner, string points, string loserPoints)
    {
        Assert.True(ui.WinUi.activeSelf);
        Assert.Equal("Player " + winner + " Wins!", Text("TitleWinner"));
        Assert.Equal("With " + points + " points", Text("PointWinner"));
        Assert.Equal("Meanwhile, player " + (winner == "1" ? "2" : "1") + " has : ", Text("LoserTitle"));
        Assert.Equal(loserPoints + " points", Text("PointLoser"));
    }

    [Fact]
    public void BoardPutsEachToyOnItsOwnPositionAndPlayerOneStarts()
    {
        Load("GameEasy");
        Assert.Equal(Enumerable.Range(1, 24), board.taken.OrderBy(id => id));
        for (int i = 0; i < 24; i++)
        {
            // Toy ids start at 1 and Mainan at 0: if taken[0] were 5, Mainan[4] would stand on
            // posisi[0].
            Assert.Equal(board.posisi[i].transform.position, board.Mainan[board.taken[i] - 1].transform.position);
        }
        Assert.Equal("Appear", Play.LastTrigger("Player1Turn"));
        Assert.Equal("Sound4", Play.Get<AudioSource>("SoundManager").lastClip.name);
    }

    [Fact]
    public void APairScoresForThePlayerInTurnAndAWrongPairClosesAfterwards()
    {
        Load("GameEasy");
        // From here on, every printed line, sounds included, goes into output.
        var output = Play.Output();
        Pick(1);
        Assert.True(board.Mainan[0].activeSelf);
        Pick(2);
        Assert.Equal("Points: 1", Text("PointText1"));
        // A paired box no longer takes clicks.
        Assert.False(Host.Click("Box" + BoxOf(1)));
        Assert.Equal("Appear", Play.LastTrigger("Player2Turn"));
        Host.Wait(0.5f);

        Pick(21);
        Pick(23);
        Assert.Contains("[sound] SoundManager: Sound2", output.ToString());
        Assert.Equal("Points: 0", Text("PointText2"));
        Assert.Equal("Appear", Play.LastTrigger("Player1Turn"));
        // While a wrong pair is still open, a click is accepted but opens nothing: the box's
        // Animator gets no trigger.
        Assert.True(Pick(3));
        Assert.Null(Play.LastTrigger("Box" + BoxOf(3)));
        Host.Wait(1.5f);
        Assert.Equal("CloseBox", Play.LastTrigger("Box" + BoxOf(21)));
        Assert.Equal("CloseBox", Play.LastTrigger("Box" + BoxOf(23)));
        Assert.False(board.Mainan[20].activeSelf);
        Assert.False(board.Mainan[22].activeSelf);
        Pick(21);
        Assert.Equal("OpenBox", Play.LastTrigger("Box" + BoxOf(21)));
    }

    [Fact]
    public void ABoxCantBeBothPicksOfATurn()
    {
        Load("GameEasy");
        Pick(1);
        Pick(1);
        Assert.Equal(1, board.turnplayer);
        Pick(2);
        Assert.Equal("Points: 1", Text("PointText1"));
    }

    [Fact]
    public void OnlyThePlayerInTurnsTimeCountsDown()
    {
        Load("GameEasy");
        float time1 = ui.TimesLeft1;
        Host.Wait(2f);
        // 2 s is 128 frames of exactly 1/64 s, so the sum has no rounding drift.
        Assert.Equal(time1 - 2f, ui.TimesLeft1);
        Assert.Equal(180f, ui.TimesLeft2);
        // 180 - 2 = 178 s, shown as 02:58.
        Assert.Equal("Time Left: 02:58", Text("TimeText1"));
        Pair(1);
        time1 = ui.TimesLeft1;
        Host.Wait(60f);
        Assert.Equal(time1, ui.TimesLeft1);
        Assert.Equal("Time Left: 02:00", Text("TimeText2"));
    }

    [Fact]
    public void SevenPointsWin()
    {
        Load("GameEasy");
        // Each Pair by player 1 passes the turn, and each Miss by player 2 passes it back, so
        // player 1 scores all seven. No Miss follows the seventh pair because the game is over.
        for (int k = 1; k <= 7; k++)
        {
            Pair(k);
            if (k < 7)
            {
                Miss();
            }
        }
        AssertWin("1", "7", "0");
        Host.Frame();
        Assert.True(Pick(15));
        Assert.Null(Play.LastTrigger("Box" + BoxOf(15)));
    }

    [Fact]
    public void SixToSixGoesToTheOneWithMoreTimeLeft()
    {
        Load("GameEasy");
        // Turns alternate after each pair, so odd k is player 1 and even k is player 2. The extra
        // second after each odd k is spent in player 2's turn, so at 6 to 6 player 1 has six
        // seconds more. Wait(0f) runs no frame.
        for (int k = 1; k <= 12; k++)
        {
            Pair(k);
            Host.Wait(k % 2 == 1 ? 1f : 0f);
        }
        Host.Frame();
        AssertWin("1", "6", "6");
        Assert.Equal("And have " + ui.TimesLeft1 + " seconds left!", Text("TimeWinner"));
    }

    [Fact]
    public void WhenATimeRunsOutTheOneWithMorePointsWinsOrWithEqualPointsTheOneWithMoreTime()
    {
        Load("GameHard");
        Pair(1);
        // All 61 s come off player 2's clock, because the pair passed the turn.
        Host.Wait(61f);
        AssertWin("1", "1", "0");
        Assert.Equal("With 0 seconds left", Text("TimeLoser"));
        // Once the game is won, a pair scores nothing.
        Pair(2);
        Assert.Equal("Points: 0", Text("PointText2"));

        Load("GameHard");
        // With no pairs, player 1's clock runs out, so at 0 to 0 player 2 has more time left and
        // wins.
        Host.Wait(61f);
        AssertWin("2", "0", "0");
    }

    [Fact]
    public void EscOrPauseStopsGameTimeAndPauseMenuGoesToTheMenu()
    {
        Load("GameEasy");
        // The key counts as down only in the next frame, which is the one Host.Frame runs.
        Host.PressKey(KeyCode.Escape);
        Host.Frame();
        Assert.True(Host.Find("PauseUi").activeSelf);
        float time1 = ui.TimesLeft1;
        Host.Wait(2f);
        Assert.Equal(time1, ui.TimesLeft1);
        Host.PressKey(KeyCode.Escape);
        // The first of these 64 frames sees the second Escape and unpauses; the remaining frames
        // count down.
        Host.Wait(1f);
        Assert.False(Host.Find("PauseUi").activeSelf);
        Assert.True(ui.TimesLeft1 < time1);

        Assert.True(Host.Click("Pause"));
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Host.Click("Resume"));
        Assert.Equal(1f, Time.timeScale);
        // Once resumed, the Resume button is no longer active.
        Assert.False(Host.Click("Resume"));

        Host.Click("Pause");
        Host.Click("PauseMenu");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("FadeIn", Play.LastTrigger("Transition"));
        // The load asked for during the fade happens at the end of its frame, within these 71
        // frames.
        Host.Wait(1.1f);
        Assert.Equal("Menu", Host.Scene);
    }

    [Fact]
    public void MusicAndSfxToggleOnAndOff()
    {
        Load("GameEasy");
        Host.Click("Pause");
        Host.Click("Music");
        Assert.Equal("Off", Text("MusicText"));
        Assert.Equal("Off", Play.Get<Image>("MusicSr").sprite.name);
        Assert.Equal(0f, Play.Get<AudioSource>("BackgroundMusic").volume);
        Host.Click("Music");
        Assert.Equal("On", Text("MusicText"));
        Assert.Equal("On", Play.Get<Image>("MusicSr").sprite.name);
        Assert.Equal(1f, Play.Get<AudioSource>("BackgroundMusic").volume);

        Host.Click("Sfx");
        Assert.Equal("Off", Text("SfxText"));
        Assert.Equal("Off", Play.Get<Image>("SfxSr").sprite.name);
        Host.Click("Resume");
        var sound = Play.Get<AudioSource>("SoundManager");
        Assert.Equal("Sound3", sound.lastClip.name);
        // lastVolume records the volume at the moment of playing, so with sfx off the resume sound
        // plays at 0.
        Assert.Equal(0f, sound.lastVolume);
        Host.Click("Pause");
        Host.Click("Sfx");
        Assert.Equal("On", Text("SfxText"));
        Assert.Equal(1f, sound.volume);
    }

    [Fact]
    public void WinScreenRestartsThisDifficultyOrGoesToTheMenu()
    {
        Load("GameMedium");
        Assert.False(Host.Click("Restart"));
        Host.Wait(121f);
        Assert.True(Host.Click("Restart"));
        Assert.Equal("FadeIn", Play.LastTrigger("Transition"));
        Host.Wait(1.1f);
        Assert.Equal("GameMedium", Host.Scene);
        // The reload builds fresh objects, so the win screen is hidden again.
        Assert.False(Host.Find("WinUi").activeSelf);

        Host.Wait(121f);
        Assert.True(Host.Click("WinMenu"));
        Host.Wait(1.1f);
        Assert.Equal("Menu", Host.Scene);
    }
}
