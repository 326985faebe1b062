// Stand-in for Google Play Games: a leaderboard platform that keeps each board's best score in
// memory and prints the leaderboard screen on standard output.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames {
	public class PlayGamesPlatform : ISocialPlatform {
		static PlayGamesPlatform instance;
		readonly Dictionary<string, long> best = new Dictionary<string, long>();

		/// <summary>
		/// Makes Play Games the active social platform.
		/// </summary>
		public static PlayGamesPlatform Activate() {
			if (instance == null)
				instance = new PlayGamesPlatform();
			Social.Active = instance;
			return instance;
		}

		/// <summary>
		/// Keeps the best score reported to each board.
		/// </summary>
		public void ReportScore(long score, string board, Action<bool> callback) {
			if (!best.TryGetValue(board, out long kept) || score > kept)
				best[board] = score;
			callback(true);
		}

		public void ShowLeaderboardUI(string leaderboardId) {
			best.TryGetValue(leaderboardId, out long score);
			Console.WriteLine("Leaderboard " + leaderboardId + ": " + score);
		}
	}
}

namespace GooglePlayGames.BasicApi {
	/// <summary>
	/// Gives the namespace a type, so that a using directive finds it.
	/// </summary>
	enum Placeholder {
	}
}
