/*
 * Plays the one-player board: checks the message a right or wrong pair logs, that every toy is
 * shown after a wrong pair, and when the wrong box closes.
 */
using System;
using UnityEngine;
using Xunit;

// The older one-player board.
public class PosisiMainanTests
{
    [Fact]
    public void APairIsBenarAndAWrongPairIsSalahShowsEveryToyAndClosesTheBoxThreeSecondsLater()
    {
        Play.Load("PosisiMainan");
        var board = Play.Get<PosisiMainanScript>("PosisiMainanScript");
        // Redirected after the load, so log holds only the clicks' messages.
        var log = Play.Log();
        string Box(int toy) => "Box" + Array.IndexOf(board.taken, toy);

        Host.Click(Box(1));
        Assert.Equal("OpenBox", Play.LastTrigger(Box(1)));
        Host.Click(Box(2));
        Assert.Equal("Benar", log.ToString().Trim());

        // 2 and 24: the last step of both BenerGak and BenerGak1; 2 and 3: no step of either.
        foreach (var (first, second) in new[] { (5, 8), (2, 24), (2, 3) })
        {
            // Cleared each round, so Trim compares one message.
            log.GetStringBuilder().Clear();
            Host.Click(Box(first));
            Host.Click(Box(second));
            Assert.Equal("Salah", log.ToString().Trim());
            Assert.All(board.Mainan, toy => Assert.True(toy.activeSelf));
            // 2.9 s is 186 frames and 0.2 s is 13 more, so the box closes about three seconds
            // after the wrong pick.
            Host.Wait(2.9f);
            Assert.Equal("OpenBox", Play.LastTrigger(Box(second)));
            Host.Wait(0.2f);
            Assert.Equal("CloseBox", Play.LastTrigger(Box(second)));
        }
    }
}
