namespace FluffyUnderware.Curvy.Utils {
	/// <summary>
	/// The Unity callback a component updates in
	/// </summary>
	public enum CurvyUpdateMethod {
		Update,
		LateUpdate,
		FixedUpdate,
	}
}
