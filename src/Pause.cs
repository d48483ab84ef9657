/*
 * Drives a pause menu of five GUITexture buttons that are found by object name and sized from the
 * screen width. Each frame the mouse button is held, the pointer position is tested against every
 * button's screen rect. Each button acts only while FPSInputController.Gamepause is set. Its
 * action restores Time.timeScale to 1 and clears that flag.
 */
using System.Collections;using System.Collections.Generic;
using UnityEngine;


public class Pause: MonoBehaviour {

    private GUITexture pHomeBtn;
    private GUITexture pMoregameBtn;
    private GUITexture pSoundBtn;
    private GUITexture pRestBtn;
    private GUITexture pCloseBtn;
	
	// Use this for initialization
	void Start () {
		pHomeBtn = GameObject.Find("PHomeBtn").guiTexture;
		// At 800 px wide this button is 100 by about 84 px.
		pHomeBtn.pixelInset = new Rect(0,0, Screen.width / 8f, Screen.width /  9.5f);
		
		pMoregameBtn = GameObject.Find("PMoreGameBtn").guiTexture;
		pMoregameBtn.pixelInset = new Rect(0,0, Screen.width / 8f, Screen.width /  9.5f);
		
		pSoundBtn = GameObject.Find("PSoundBtn").guiTexture;
		pSoundBtn.pixelInset = new Rect(0,0, Screen.width / 8.5f, Screen.width / 9.2f);
		
		pRestBtn = GameObject.Find("PRestBtn").guiTexture;
		// These divisions are integer, so at 1000 px wide the button is 125 by 100 px.
		pRestBtn.pixelInset = new Rect(0,0, Screen.width / 8, Screen.width / 10);
		
		pCloseBtn = GameObject.Find("PCloseBtn").guiTexture;
		pCloseBtn.pixelInset = new Rect(0,0, Screen.width /8, Screen.width /8);
	}
	
	
	/// <summary>
	/// The checks are not chained with else. Even so, the first matching button clears Gamepause,
	/// so any later check in the same call, and any later frame, does nothing.
	/// </summary>
	void MovingControls(Vector2 position){
		if(pCloseBtn.GetScreenRect().Contains(position))
		{
	
			if(FPSInputController.Gamepause){
			print("pause page ....."+Time.timeScale);
			print("pause page>>>.");
				Time.timeScale = 1;
				FPSInputController.Gamepause=false;
				FPSInputController.pPage.gameObject.SetActive(false);
			}
		}
		if(pHomeBtn.GetScreenRect().Contains(position))
		{
			
			// Home only resumes time and clears the flag. It neither hides the pause page nor
			// loads a scene.
			if(FPSInputController.Gamepause){
				Time.timeScale = 1;
				FPSInputController.Gamepause=false;
			}
		}
		if(pMoregameBtn.GetScreenRect().Contains(position))
		{
			if(FPSInputController.Gamepause){
				Time.timeScale = 1;
				FPSInputController.Gamepause=false;
				FPSInputController.pPage.gameObject.SetActive(false);
				if(OBMENOAdsManager.Instance){
					OBMENOAdsManager.Instance.ShowMoreGames();
				}
			}
		}
	
		if(pRestBtn.GetScreenRect().Contains(position))
		{
			if(FPSInputController.Gamepause){
							Time.timeScale = 1;
							FPSInputController.Gamepause=false;
							// Restart reloads the current level through the Loading scene. For
							// example, current level 3 sets the name to "level3".
							Loading.levelName="level"+Status.currentlevel;
							Application.LoadLevel("Loading");
						}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// GetMouseButton stays true on every frame the button is held, so MovingControls runs
		// again and again.
		if (Input.GetMouseButton(0)) {
			MovingControls(Input.mousePosition); 
		}
	}
	
}
