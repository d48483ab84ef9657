/*
 * On start, loads the level whose name is held in the static levelName.
 */
using UnityEngine;

public class Loading : MonoBehaviour {
	public static string levelName;

	void Start () {
		Application.LoadLevel(levelName);
	}
}
