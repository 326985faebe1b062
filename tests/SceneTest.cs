using System;
using System.IO;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

// PlayerPrefs and Social.Active are shared by every scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test on a fresh engine state: no saved values, the engine's own social platform,
/// playing at 60 frames a second.
/// </summary>
public abstract class SceneTest {
	protected SceneTest() {
		PlayerPrefs.DeleteAll();
		Social.Active = new Local();
		Application.isPlaying = true;
		Time.deltaTime = 1f / 60;
	}

	/// <summary>
	/// Sends the messages in order, as the engine does in a frame, and returns what they printed.
	/// </summary>
	protected static string Send(GameObject go, params string[] messages) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			foreach (string message in messages)
				go.SendMessage(message);
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
