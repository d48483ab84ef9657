/// <summary>
/// Holds the current level number as static state; the host sets it to 3.
/// </summary>
public class Status {
	public static int currentlevel;
}
