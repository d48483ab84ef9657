/*
 * Static pause flag and pause page, shared by scripts and host.
 */
using UnityEngine;

public class FPSInputController : MonoBehaviour {
	public static bool Gamepause;
	public static GUITexture pPage;
}
