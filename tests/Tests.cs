/*
 * Runs the host with arguments 60 and 4 while capturing console output, then checks the printed
 * lines, the button layout, and the pause, sign-in and achievement state. All tests share the
 * static scene, Time and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

// The start runs once; a class's tests run in turn.
public class Tests {
	static string output = Start();

	static string Start () {
		System.IO.StringWriter writer = new();
		System.Console.SetOut(writer);
		Program.Main(new[] { "60", "4" });
		return writer.ToString();
	}

	[Fact] public void LayOut () {
		Assert.Equal(new Rect(0, 0, 125.5f, 1004 / 9.5f), GameObject.Find("PHomeBtn").guiTexture.pixelInset);
		Assert.Equal(new Rect(0, 0, 125, 100), GameObject.Find("PRestBtn").guiTexture.pixelInset);
	}

	[Fact] public void Close () => Assert.Contains("PCloseBtn: 1, False, False", output);
	[Fact] public void Home () => Assert.Contains("PHomeBtn: 1, False", output);
	[Fact] public void MoreGames () => Assert.Contains("The more-games page opens.\nPMoreGameBtn: 1", output);
	[Fact] public void Restart () => Assert.Contains("PRestBtn: 1, False, True\nLoaded level3", output);

	/// <summary>
	/// Press sets timeScale to 0 first, so it staying 0 shows the button did nothing when the game
	/// is not paused or the mouse is not held.
	/// </summary>
	[Fact] public void NothingUnlessPausedAndHeld () {
		Program.Press("PCloseBtn", false);
		Assert.Equal(0, Time.timeScale);
		Program.Press("PCloseBtn", true, false);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact] public void SignInAndAchievements () => Assert.Contains("Signed in True, unlocked ACHIEVEMENT_ID_4 ACHIEVEMENT_ID_8\n", output);

	/// <summary>
	/// OnDisable is expected to detach the sign-in handler, so the stub's authenticate leaves
	/// isSignG false. With zero unlocked levels and an argument of 0, no achievement may unlock.
	/// </summary>
	[Fact] public void BranchRules () {
		GameObject.Find("GSConfig").SendMessage("OnDisable");
		GSConfig.isSignG = false;
		GameServices.authenticate();
		Assert.False(GSConfig.isSignG);
		GameServices.unlocked.Clear();
		PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 0);
		GSConfig.checkAchievments(0);
		Assert.Empty(GameServices.unlocked);
	}
}
