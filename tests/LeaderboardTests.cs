/*
 * Drives SubmitPointsToLeaderBoard2 through an Update and then OnTriggerEnter, and checks the
 * per-world totals saved to PlayerPrefs and the leaderboard output. SceneTest resets the
 * preferences and returns Social.Active to the engine's Local platform for each test.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class LeaderboardTests : SceneTest {
	/// <summary>
	/// A trigger after one frame in the given level, which flags that level.
	/// </summary>
	static GameObject TriggerIn(string level) {
		GameObject go = new GameObject("Leaderboard");
		go.AddComponent<SubmitPointsToLeaderBoard2>();
		// CurrentLevel has to be stored before the Update that flags the level.
		PlayerPrefs.SetString("CurrentLevel", level);
		Send(go, "Update");
		return go;
	}

	[Fact]
	public void EntrySavesTotalsAndReportsTheFlaggedLevel() {
		GameObject trigger = TriggerIn("World1Level2");
		// The two keys differ in capitalisation, yet both count: world1 40, world3 12, total 52.
		PlayerPrefs.SetFloat("World1Level2Points", 40);
		PlayerPrefs.SetFloat("world3Level5Points", 12);

		string first = Send(trigger, "OnTriggerEnter");
		Assert.Equal(40, PlayerPrefs.GetInt("world1Scores"));
		Assert.Equal(0, PlayerPrefs.GetInt("world2Scores"));
		Assert.Equal(12, PlayerPrefs.GetInt("world3Scores"));
		Assert.Equal(52, PlayerPrefs.GetInt("WorldScores"));
		// The first entry still reports through Local, which fails. It must also leave
		// PlayGamesPlatform active, so the second entry shows the board's kept 40.
		Assert.Contains("no user is signed in", first);
		Assert.IsType<PlayGamesPlatform>(Social.Active);

		string second = Send(trigger, "OnTriggerEnter");
		Assert.Contains("Leaderboard WORLD1_LEVEL2_LEADERBOARD_ID: 40", second);
	}

	[Fact]
	public void PointsAreRoundedToWholeNumbers() {
		// Activated up front so the first entry already reports to the in-memory boards.
		PlayGamesPlatform.Activate();
		GameObject trigger = TriggerIn("World1Level3");
		// The test expects 99.5 and 98.5 to total 198 for world1, 0.4 to count as 0 for world4,
		// and 99.5 to be reported as 100.
		PlayerPrefs.SetFloat("World1Level3Points", 99.5f);
		PlayerPrefs.SetFloat("World1Level4Points", 98.5f);
		PlayerPrefs.SetFloat("world4Level20Points", 0.4f);
		string output = Send(trigger, "OnTriggerEnter");
		Assert.Equal(198, PlayerPrefs.GetInt("world1Scores"));
		Assert.Equal(0, PlayerPrefs.GetInt("world4Scores"));
		Assert.Contains("Leaderboard WORLD1_LEVEL3_LEADERBOARD_ID: 100", output);
	}

	/// <summary>
	/// Only World1 levels 1 to 13, spelled with exactly this capitalisation, should show a board.
	/// </summary>
	[Theory]
	[InlineData("World1Level13", true)]
	[InlineData("World1Level14", false)]
	[InlineData("world1level1", false)]
	public void OnlyWorldOneLevelsOneToThirteenAreFlagged(string level, bool reported) {
		PlayGamesPlatform.Activate();
		string output = Send(TriggerIn(level), "OnTriggerEnter");
		Assert.Equal(reported, output.Contains("Leaderboard "));
	}
}
