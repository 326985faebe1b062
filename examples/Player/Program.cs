using System;
using System.Collections.Generic;
using System.Globalization;
using FluffyUnderware.Curvy;
using UnityEngine;

/// <summary>
/// Does the Unity player's part: builds the scene in code, sends the engine's messages and reads
/// one command a line from standard input (see README.md).
/// </summary>
static class Program {
	/// <summary>
	/// Each entry is the name of a public field on shopbuttons. It is also the key into buttons and
	/// fixes the order of the per-frame label printout.
	/// </summary>
	static readonly string[] Flags = { "upFW", "dwFW", "upRW", "dwRW", "upFB", "dwFB", "upRB", "dwRB", "upF", "dwF", "upE", "dwE" };
	/// <summary>
	/// Every object made by Add, in creation order; Send walks this list, so messages reach objects
	/// in that order.
	/// </summary>
	static readonly List<GameObject> scene = new List<GameObject>();
	static readonly Dictionary<string, GameObject> buttons = new Dictionary<string, GameObject>();
	static GameObject leaderboard, car, mainCamera, curvy;
	static CurvyComponent curvyComponent;
	/// <summary>
	/// Set by the first frame so that Start is sent only once.
	/// </summary>
	static bool started;

	static void Main() {
		// Makes float output from string concatenation, and the int.Parse at the vector command,
		// use invariant formatting, so "0.5" prints and parses the same on every machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		foreach (string flag in Flags) {
			GameObject button = Add(flag);
			button.AddComponent<UILabel>();
			// The UILabel goes on first so the button has its label; reflection then sets the flag
			// field of that name to true.
			typeof(shopbuttons).GetField(flag).SetValue(button.AddComponent<shopbuttons>(), true);
			buttons[flag] = button;
		}
		leaderboard = Add("Leaderboard");
		leaderboard.AddComponent<SubmitPointsToLeaderBoard2>();
		car = Add("Car");
		mainCamera = Add("Main Camera");
		mainCamera.AddComponent<Camera>();
		SmoothFollow follow = mainCamera.AddComponent<SmoothFollow>();
		follow.target = follow.target2 = follow.target3 = car.transform;
		curvy = Add("Curvy");
		curvyComponent = curvy.AddComponent<CurvyComponent>();

		string line;
		while ((line = Console.ReadLine()) != null) {
			// A null separator splits on any whitespace, and empty entries are dropped, so a blank
			// line yields no words and is skipped.
			string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0)
				continue;
			try {
				Run(w);
			} catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException || e is ArgumentException || e is KeyNotFoundException) {
				Console.WriteLine("can't read: " + line);
			}
		}
	}

	static GameObject Add(string name) {
		GameObject go = new GameObject(name);
		scene.Add(go);
		return go;
	}

	static float Number(string s) {
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	static void Run(string[] w) {
		switch (w[0]) {
		case "int": PlayerPrefs.SetInt(w[1], int.Parse(w[2], CultureInfo.InvariantCulture)); break;
		case "float": PlayerPrefs.SetFloat(w[1], Number(w[2])); break;
		// Rejoins every word after the key with single spaces, so "string k" alone stores "".
		case "string": PlayerPrefs.SetString(w[1], string.Join(" ", w, 2, w.Length - 2)); break;
		case "get":
			// Prints all three typed reads; only the type that was stored reads non-default.
			Console.WriteLine(w[1] + ": int " + PlayerPrefs.GetInt(w[1]) + ", float " + PlayerPrefs.GetFloat(w[1]) + ", string \"" + PlayerPrefs.GetString(w[1]) + "\"");
			break;
		case "frame": Frame(); break;
		case "click": buttons[w[1]].SendMessage("OnClick"); break;
		case "enter": leaderboard.SendMessage("OnTriggerEnter"); break;
		case "move": car.transform.position = new Vector3(Number(w[1]), Number(w[2]), Number(w[3])); break;
		case "editor":
			// Cleared during EditorUpdate and the printout so the editor path is taken, then
			// restored so later frames run as playing.
			Application.isPlaying = false;
			curvy.SendMessage("EditorUpdate");
			Console.WriteLine("curvy: DeltaTime " + curvyComponent.DeltaTime);
			Application.isPlaying = true;
			break;
		case "vector":
			// Four words give an absolute vector with a maximum distance; three give a relative
			// one.
			CurvyVector v = w.Length > 3 ? new CurvyVector(Number(w[1]), int.Parse(w[2]), Number(w[3])) : new CurvyVector(Number(w[1]), int.Parse(w[2]));
			Console.WriteLine("vector: Position " + v.Position + ", Direction " + v.Direction + ", MaxDistance " + v.MaxDistance);
			break;
		case "range":
			// The mode name must match a RangeMode member exactly; the optional fifth word is the
			// maximum distance, 0 when absent.
			CurvyRange r = new CurvyRange(Enum.Parse<CurvyRange.RangeMode>(w[1]), Number(w[2]), Number(w[3]));
			r.Validate(w.Length > 4 ? Number(w[4]) : 0);
			Console.WriteLine("range: From " + r.From + ", To " + r.To + ", Length " + r.Length);
			break;
		case "distribution":
			CurvyDistribution d = w[1] == "NonLinear" ? CurvyDistribution.NonLinear(Number(w[2]))
				: w[1] == "Distance" ? CurvyDistribution.Distance(Number(w[2]))
				: w[1] == "Adaptive" ? CurvyDistribution.Adaptive(Number(w[2]), Number(w[3]))
				: throw new ArgumentException(w[1]);
			d.Validate();
			Console.WriteLine("distribution: Step " + d.Step + ", MinDistance " + d.MinDistance + ", Angle " + d.Angle);
			break;
		default: throw new ArgumentException(w[0]);
		}
	}

	/// <summary>
	/// One frame at 60 fps: Start before the first Update, then Update and LateUpdate to every object.
	/// </summary>
	static void Frame() {
		// Each frame is a fixed 1/60 second.
		Time.deltaTime = 1f / 60;
		if (!started) {
			Send("Start");
			started = true;
		}
		Send("Update");
		Send("LateUpdate");
		foreach (string flag in Flags) {
			UILabel label = buttons[flag].GetComponent<UILabel>();
			Console.WriteLine(flag + ": " + label.text + " " + label.color);
		}
		Transform cam = mainCamera.transform;
		Console.WriteLine("camera: position " + cam.position + ", rotation " + cam.eulerAngles + ", size " + mainCamera.GetComponent<Camera>().orthographicSize);
		Console.WriteLine("curvy: DeltaTime " + curvyComponent.DeltaTime);
	}

	static void Send(string message) {
		foreach (GameObject go in scene)
			go.SendMessage(message);
	}
}
