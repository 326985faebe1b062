// Stand-in for the Unity engine: time, saved preferences, the log, the script attributes and the
// social platform that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
	public static class Time {
		static readonly Stopwatch clock = Stopwatch.StartNew();

		/// <summary>
		/// Seconds of the last frame; the host sets it each frame.
		/// </summary>
		public static float deltaTime;

		public static float realtimeSinceStartup {
			get { return (float)clock.Elapsed.TotalSeconds; }
		}
	}

	public static class Application {
		/// <summary>
		/// False while the host runs an editor update.
		/// </summary>
		public static bool isPlaying = true;
	}

	/// <summary>
	/// Saved values, kept in memory; a key never set, or set as another type, reads 0, 0 or "".
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) {
			return values.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static float GetFloat(string key) {
			return values.TryGetValue(key, out object v) && v is float f ? f : 0;
		}

		public static void SetFloat(string key, float value) {
			values[key] = value;
		}

		public static string GetString(string key) {
			return values.TryGetValue(key, out object v) && v is string s ? s : "";
		}

		public static void SetString(string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll() {
			values.Clear();
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Social {
		/// <summary>
		/// The platform that reports go to: the engine's own Local one until another is activated.
		/// </summary>
		public static ISocialPlatform Active = new Local();

		public static void ReportScore(long score, string board, Action<bool> callback) {
			Active.ReportScore(score, board, callback);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute {
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) {
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public abstract class PropertyAttribute : Attribute {
	}
}

namespace UnityEngine.SocialPlatforms {
	public interface ISocialPlatform {
		void ReportScore(long score, string board, Action<bool> callback);
	}

	/// <summary>
	/// The engine's own platform: no user is signed in on it, so every report fails.
	/// </summary>
	public class Local : ISocialPlatform {
		public void ReportScore(long score, string board, Action<bool> callback) {
			Debug.Log("ReportScore: no user is signed in");
			callback(false);
		}
	}
}
