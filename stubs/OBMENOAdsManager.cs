// Stand-in for the ad network's manager.
using UnityEngine;

public class OBMENOAdsManager : MonoBehaviour {
	public static OBMENOAdsManager Instance;

	void Awake () => Instance = this;

	public void ShowMoreGames () => print("The more-games page opens.");
}
