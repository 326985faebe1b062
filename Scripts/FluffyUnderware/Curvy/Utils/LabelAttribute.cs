using UnityEngine;

namespace FluffyUnderware.Curvy.Utils {
	/// <summary>
	/// Inspector label for a serialized field, with a tooltip
	/// </summary>
	public class LabelAttribute : PropertyAttribute {
		public string Tooltip;
	}
}
