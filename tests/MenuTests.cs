/*
 * Checks the intro and menu scenes frame by frame: when the intro's fade and the menu load happen,
 * with or without a skip, where the menu's presents are dropped and at what angle, and what each
 * menu button triggers, plays, loads or logs.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The intro and the menu.
public class MenuTests
{
    [Fact]
    public void IntroFadesAfterItsTimeOrASkipAndLoadsTheMenuASecondLater()
    {
        Play.Load("Cutscene");
        // 22.4 s rounds up to 1434 frames and 0.2 s to 13, so the fade falls between about 22.41 s
        // and 22.61 s.
        Host.Wait(22.4f);
        Assert.Null(Play.LastTrigger("Transition"));
        Host.Wait(0.2f);
        Assert.Equal("FadeIn", Play.LastTrigger("Transition"));
        // After 52 and then 13 more frames, the menu loads about a second after the fade.
        Host.Wait(0.8f);
        Assert.Equal("Cutscene", Host.Scene);
        Host.Wait(0.2f);
        Assert.Equal("Menu", Host.Scene);

        Play.Load("Cutscene");
        Assert.True(Host.Click("Skip"));
        Assert.Equal("FadeIn", Play.LastTrigger("Transition"));
        Host.Wait(1.1f);
        Assert.Equal("Menu", Host.Scene);
    }

    [Fact]
    public void MenuDropsEachPresentInsideTheBoundsAtAnAngleAboutZ()
    {
        Play.Load("Menu");
        // Instantiate names each clone after its original plus (Clone).
        var presents = Host.Objects.Where(o => o.name.EndsWith("(Clone)")).ToList();
        Assert.Equal(new[] { "Present1(Clone)", "Present2(Clone)", "Present3(Clone)" }, presents.Select(o => o.name));
        foreach (var present in presents)
        {
            Assert.True(present.activeInHierarchy);
            Assert.InRange(present.transform.position.x, -8f, 8f);
            Assert.InRange(present.transform.position.y, -4f, 4f);
            var rotation = present.transform.rotation;
            Assert.Equal(0f, rotation.x);
            Assert.Equal(0f, rotation.y);
            // For a turn about Z alone, z and w are the sine and cosine of half the angle, so
            // 2·atan2(z, w) gives the angle back: 90° has z = w ≈ 0.707 and an atan2 of 45°.
            Assert.InRange(2 * Math.Atan2(rotation.z, rotation.w) * 180 / Math.PI, -0.01, 358.01);
        }
    }

    [Fact]
    public void MenuPanelsFireTheirTriggersAndSoundsAndEachBackDropsThePresentsTwoSecondsLater()
    {
        Play.Load("Menu");
        var sound = Play.Get<AudioSource>("SoundManager");
        int Presents() => Host.Objects.Count(o => o.name.EndsWith("(Clone)"));
        // Each tuple holds the opening button, its back button, and the Menu triggers expected
        // after each of them.
        foreach (var (open, back, opened, closed) in new[] { ("About", "AboutBack", "About", "MenuAbout"), ("Play", "PlayBack", "Play", "MenuPlay") })
        {
            Host.Click(open);
            Assert.Equal(opened, Play.LastTrigger("Menu"));
            Assert.Equal("Sound1", sound.lastClip.name);
            int before = Presents();
            Host.Click(back);
            Assert.Equal(closed, Play.LastTrigger("Menu"));
            Assert.Equal("Sound0", sound.lastClip.name);
            // 1.9 s is 122 frames and 2.1 s is 135, so the new presents land about two seconds
            // after Back. Clones stay in the scene, so the count grows by three each round.
            Host.Wait(1.9f);
            Assert.Equal(before, Presents());
            Host.Wait(0.2f);
            Assert.Equal(before + 3, Presents());
        }
    }

    [Fact]
    public void EachDifficultyFadesAndLoadsItsGameASecondLater()
    {
        foreach (var difficulty in new[] { "Easy", "Medium", "Hard" })
        {
            Play.Load("Menu");
            Host.Click(difficulty);
            Assert.Equal("FadeIn", Play.LastTrigger("Transition"));
            Assert.Equal("Sound1", Play.Get<AudioSource>("SoundManager").lastClip.name);
            Host.Wait(0.9f);
            Assert.Equal("Menu", Host.Scene);
            Host.Wait(0.2f);
            Assert.Equal("Game" + difficulty, Host.Scene);
        }
    }

    [Fact]
    public void ExitLogsAndQuits()
    {
        Play.Load("Menu");
        // Debug.Log and print write to standard error, which now goes into log.
        var log = Play.Log();
        Host.Click("Exit");
        Assert.Contains("Exited Game", log.ToString());
        Assert.True(Host.Quit);
    }

    [Fact]
    public void PointerOnAButtonPlaysSoundSix()
    {
        Play.Load("Menu");
        // Hover reaches the button's IPointerEnterHandler components.
        Assert.True(Host.Hover("About"));
        Assert.Equal("Sound6", Play.Get<AudioSource>("SoundManager").lastClip.name);
    }
}
