// Stand-in for NGUI: the label that a shop button draws its text and colour on.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
	public Color color;
}
