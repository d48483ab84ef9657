// Unity's part as host: builds the pause scene, runs its scripts, feeds the mouse.
using UnityEngine;
using static FPSInputController;

public static class Program {
	public static void Main (string[] args) {
		// GetScreenRect scales each button's fractional position by this size: the button at 0.4
		// gets x = 0.4 * 1004 = 401.6 plus its inset x, and y = 0.5 * 600 = 300 plus its inset y.
		Screen.width = 1004;
		Screen.height = 600;
		Status.currentlevel = 3;
		string[] buttons = { "PCloseBtn", "PHomeBtn", "PMoreGameBtn", "PSoundBtn", "PRestBtn" };
		for (int i = 0; i < 5; i++) {
			new GameObject(buttons[i]).AddComponent<GUITexture>().position = new(i / 5f, 0.5f);
		}
		pPage = new GameObject("PausePage").AddComponent<GUITexture>();
		// The ads stub sets its Instance in Awake, so this runs before the Pause script starts.
		Run<OBMENOAdsManager>("AdsManager", "Awake");
		Run<Pause>("Pause", "Start");
		Console.WriteLine("Button: timeScale, Gamepause, page shown");
		foreach (string button in buttons) {
			Press(button);
		}
		Run<GSConfig>("GSConfig", "Start");
		// Main needs two numeric arguments: the second becomes the unlocked-level count, the first
		// goes to checkAchievments.
		PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, int.Parse(args[1]));
		GSConfig.checkAchievments(int.Parse(args[0]));
		Console.WriteLine($"Signed in {GSConfig.isSignG}, unlocked {string.Join(" ", GameServices.unlocked)}");
	}

	static void Run<T> (string name, string method) where T : Component, new() => new GameObject(name).AddComponent<T>().gameObject.SendMessage(method);

	/// <summary>
	/// Each press restores the paused state and the shown page first, so every button is tried from
	/// the same start.
	/// </summary>
	public static void Press (string button, bool paused = true, bool held = true) {
		Gamepause = paused;
		Time.timeScale = 0;
		pPage.gameObject.SetActive(true);
		Rect place = GameObject.Find(button).guiTexture.GetScreenRect();
		Input.mousePosition = new(place.x, place.y);
		Input.buttonHeld = held;
		GameObject.Find("Pause").SendMessage("Update");
		Console.WriteLine($"{button}: {Time.timeScale}, {Gamepause}, {pPage.gameObject.activeSelf}");
		if (Application.loadedLevelName == "Loading") {
			Run<Loading>("Loading", "Start");
			Console.WriteLine("Loaded " + Application.loadedLevelName);
		}
	}
}
