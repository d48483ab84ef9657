/*
 * Starts game-services sign-in when the object starts and records a successful sign-in in a static
 * flag. It also turns a zombie kill count and the stored unlocked-level count into achievement
 * unlocks. The success handler is attached in Start and detached in OnDisable.
 */
using UnityEngine;



public class GSConfig : MonoBehaviour {
/// <summary>
/// Set to true only by the sign-in success handler; nothing here resets it.
/// </summary>
public static bool isSignG ;


	public static string LB_1 = "LEADERBOARD_ID_1";

	public static string ACH_1 = "ACHIEVEMENT_ID_1";
	public static string ACH_2 = "ACHIEVEMENT_ID_2";
	public static string ACH_3 = "ACHIEVEMENT_ID_3";
	public static string ACH_4 = "ACHIEVEMENT_ID_4";
	public static string ACH_5 = "ACHIEVEMENT_ID_5";
	public static string ACH_6 = "ACHIEVEMENT_ID_6";
	public static string ACH_7 = "ACHIEVEMENT_ID_7";
	public static string ACH_8 = "ACHIEVEMENT_ID_8";
	public static string ACH_9 = "ACHIEVEMENT_ID_9";
	public static string ACH_10 = "ACHIEVEMENT_ID_10";

	void Start ()
	{
		GameServices.authenticationSucceededEvent += authenticationSucceededEvent;
		GameServices.authenticate();
}

	void OnDisable ()
	{
		GameServices.authenticationSucceededEvent -= authenticationSucceededEvent;
	}

	void authenticationSucceededEvent (string param)
	{
		isSignG=true;
	}
	
/// <summary>
/// Only the highest kill threshold reached unlocks, one per call: 60 kills unlocks ACH_4 alone, not
/// ACH_1 to ACH_3. Zero or fewer kills unlock nothing.
/// </summary>
public  static void checkAchievments(int zombieskilled){
		if(zombieskilled>=100){
			GameServices.unlockAchievement(ACH_5);
		}else if(zombieskilled>=50){
			GameServices.unlockAchievement(ACH_4);
		}else if(zombieskilled>=20){
			GameServices.unlockAchievement(ACH_3);
		}else if(zombieskilled>=10){
			GameServices.unlockAchievement(ACH_2);
		}else if(zombieskilled>=1){
			GameServices.unlockAchievement(ACH_1);
		}
		// Level achievements need an exact count of 1, 2, 4, 6 or 8, so a count of 3 unlocks
		// nothing. A missing key reads as 0 and also unlocks nothing.
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) ==2 ){
			GameServices.unlockAchievement(ACH_7);
		}else if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs)==1){
			GameServices.unlockAchievement(ACH_6);
		}else if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs)==4){
			GameServices.unlockAchievement(ACH_8);
		}else if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs)==6){
			GameServices.unlockAchievement(ACH_9);
		}else if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs)==8){
			GameServices.unlockAchievement(ACH_10);
		}
	}
}
