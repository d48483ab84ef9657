// Stand-in for the game-services sign-in and achievements.
public class GameServices {
	public static event Action<string> authenticationSucceededEvent;
	public static List<string> unlocked = new();
	public static void authenticate () => authenticationSucceededEvent?.Invoke(Environment.UserName);

	public static void unlockAchievement (string id) { if (!unlocked.Contains(id)) unlocked.Add(id); }
}
