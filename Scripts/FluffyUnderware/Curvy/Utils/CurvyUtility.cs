using UnityEngine;

namespace FluffyUnderware.Curvy.Utils {
	public static class CurvyUtility {
		static float mLastEditorTime;
		static float mEditorDeltaTime;

		/// <summary>
		/// Time.deltaTime while playing, else the real time between the last two SetEditorTiming() calls
		/// </summary>
		public static float DeltaTime {
			get { return Application.isPlaying ? Time.deltaTime : mEditorDeltaTime; }
		}

		/// <summary>
		/// Called on each editor update to measure the editor's delta time
		/// </summary>
		public static void SetEditorTiming() {
			float now = Time.realtimeSinceStartup;
			mEditorDeltaTime = now - mLastEditorTime;
			mLastEditorTime = now;
		}
	}
}
