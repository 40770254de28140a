/*
 * Stores one base color, which each call to Colorize replaces outright.
 */
using UnityEngine;

public class Controller : MonoBehaviour {

	public Color baseColor;

	public void Colorize(Color color) {
		baseColor = color;
	}
}
