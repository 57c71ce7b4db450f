/*
 * Each test feeds lines to a new Host and compares the whole lines it returns. PlayerPrefs is
 * static, so a best score from one test stays for the next, which is why the check reads it rather
 * than writing it in.
 */
using UnityEngine;
using Xunit;

// Each test drives the example host's frames with the words that a user types.
public class GameTests {
	[Fact]
	public void MenuButtonsOpenTheLevelsAndMGoesBack() {
		Host host = new Host();
		host.Frame("day");
		// The day frame only asks for level 1. That level is loaded at the end of the frame, so
		// the next frame is the first to report it.
		Assert.StartsWith("level 1,", host.Frame(""));
		host.Frame("m");
		Assert.Equal("level 0", host.Frame(""));
		host.Frame("night");
		Assert.StartsWith("level 2,", host.Frame(""));
	}

	[Fact]
	public void PlayerRunsForwardAndSpaceJumps() {
		Host host = new Host();
		host.Frame("day");
		Assert.Equal("level 1, at 0.1, up 0, score 0", host.Frame(""));
		Assert.Equal("level 1, at 0.2, up 0.01, score 0, played jump", host.Frame("space"));
	}

	[Fact]
	public void HitOnObstacleEndsTheRunAndOtherHitsDoNot() {
		Host host = new Host();
		host.Frame("day");
		// An untagged land plays the impact clip but leaves the run going.
		Assert.Equal("level 1, at 0.1, up 0, score 0, played impact", host.Frame("land 3"));
		string best = "Best Score: " + PlayerPrefs.GetInt("highScore");
		// A hit on an obstacle stops the player at 0.1 and shows the end-of-run items.
		Assert.Equal("level 1, at 0.1, up 0, score 0, " + best + ", death cam, try again, played impact crash", host.Frame("hit 3"));
		Assert.Equal("level 1, at 0.1, up 0, score 0, " + best + ", death cam, try again, played jump", host.Frame("space"));
	}

	[Fact]
	public void ImpactClipPlaysOnHardEnoughHits() {
		Host host = new Host();
		host.Frame("day");
		Assert.EndsWith("played impact", host.Frame("land 2"));
		Assert.DoesNotContain("played", host.Frame("land 1.9"));
		Assert.EndsWith("played impact", host.Frame("touch 1.5"));
		// A repeated touch at the same speed stays silent until a land comes between, as the next
		// line shows.
		Assert.DoesNotContain("played", host.Frame("touch 1.5"));
		Assert.EndsWith("played impact", host.Frame("land 1 touch 1.5"));
		Assert.DoesNotContain("played", host.Frame("touch 1.4"));
	}

	[Fact]
	public void EachGateScoresAPoint() {
		Host host = new Host();
		host.Frame("day");
		Assert.EndsWith("score 1, played point", host.Frame("gate"));
		Assert.EndsWith("score 2, played point", host.Frame("gate"));
	}

	// The other tests score at most 2, so this run's 3 is the best whatever runs first.
	[Fact]
	public void BestScoreCarriesOverAfterRestart() {
		Host host = new Host();
		host.Frame("day");
		// Each word sends its own trigger, so one frame scores 3.
		host.Frame("gate gate gate");
		host.Frame("hit 3");
		host.Frame("r");
		Assert.Equal("level 1, at 0.1, up 0, score 0", host.Frame(""));
		Assert.Contains("Best Score: 3, death cam", host.Frame("hit 3"));
	}

	[Fact]
	public void NightLevelScoresAndRestartsItself() {
		Host host = new Host();
		host.Frame("night");
		Assert.Equal("level 2, at 0.1, up 0, score 1, played point", host.Frame("gate"));
		// r reloads the night level, not the day one.
		host.Frame("r");
		Assert.Equal("level 2, at 0.1, up 0, score 0", host.Frame(""));
	}
}
