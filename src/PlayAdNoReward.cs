using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// startAd is cleared when the scene reloads, so the ad can show again.
/// </summary>
public class PlayAdNoReward : MonoBehaviour {

	//Ad check
	int startAd;
	int playAd;

	//Ad Prefeb
	public GameObject handler;

	// Update is called once per frame
	public void Update () {
		ShowAdStart ();	//Set start for first run or after replay
		ShowAd ();	//When ad play -> end
	}

	// Restart
	public void ShowAd(){

		// On a name that isn't a whole number, TryParse sets playAd to 0, so the reload below
		// never runs.
		int.TryParse (handler.name, out playAd);	//Convert to int
		Debug.Log ("PlayAd Count: " + playAd);

		// Check when ad end -> restart
		if (Advertisement.IsReady() && playAd == 4) {
			// This reloads every frame while the name reads 4 and ads stay ready.
			Application.LoadLevel(Application.loadedLevel);
			Debug.Log ("DONE: " + playAd);
		}

		//Can amit
		Debug.Log ("THROUGH");
	}

	// Ad set before Replay
	public void ShowAdStart(){
		if (Advertisement.IsReady() && startAd == 0) {

			// Set before Show so later frames skip this block and the ad plays at most once per
			// load.
			startAd = 1;
			Debug.Log ("IN");

			string placementId = "rewardedVideo";	//Set names Video ads banner
			var options = new ShowOptions { resultCallback = HandleAdResult };	// Result of play
			Advertisement.Show(placementId, options);	// Shoe Ad
		}

		//Can amit
		Debug.Log ("THROUGH");
	}

	// Ad Play Result
	private void HandleAdResult (ShowResult result) {
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("StartAdFinished");
			break;
		case ShowResult.Skipped:
			Debug.Log ("Player didnt finish the ad.");
			break;
		case ShowResult.Failed:
			Debug.Log ("Player failed to launch the ad.");
			break;
		}
	}
}
