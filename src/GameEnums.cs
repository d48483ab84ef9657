/// <summary>
/// Key under which PlayerPrefs stores the unlocked-level count.
/// </summary>
public class GameEnums {
	public const string TotalUnlockedLevs = "TotalUnlockedLevs";
}
