/*
 * Runs the first-play tutorial. Loop advances by Time.deltaTime, so it is meant to be called each
 * frame with the tutorial panel, the click count and the bottom button bar. Each call handles at
 * most one step, checking steps 0, 1, 2, 4 and 5 in that order. A step is marked seen in UserData
 * as soon as it shows, so it never repeats. Step 0 scrolls text labels; later steps swap the panel
 * image and unlock bottom buttons.
 */
using UnityEngine;
using static com.dornetro.unityLibraries.LS;


public class Tutorial {

	/// <summary>
	/// 吹き出しクリック後の時間停止
	/// </summary>
	public static float antiClickTime = 3.0f;

	public static void Loop(GameObject GO, int clickCount, GameObject BottomButtonGO){

		// Counts down in seconds every frame, even when the tutorial is off. Each step that shows
		// a panel resets it to 3.
		if (antiClickTime > 0) antiClickTime -= Time.deltaTime;

        
        if (TopScene.TopScript.tutorialEnable == false) return;

		// Step 0 blocks all later steps until its last label has scrolled off.
		if (UserData.IsLookedTutorial( 0 ) == false) {
			Danmaku(GO, clickCount);
		}
		else if (UserData.IsLookedTutorial( 1 ) == false && UserData.GetPlayingStageId() >= 1 && UserData.GetClearEnemyCount() > 0 ) {
			// Step 1 needs stage id 1 or above and at least one cleared enemy; step 2 below needs
			// at least five.
			GO.transform.Find("Image").GetComponent<UISprite>().spriteName="Tutorial_1";
			GO.transform.Find("Image").gameObject.SetActive(true);
			GO.SetActive(true);
			UserData.SetLookedTutorial( 1 );
			antiClickTime = 3.0f;
		}
		else if (UserData.IsLookedTutorial( 2 ) == false && UserData.GetPlayingStageId() >= 1 && UserData.GetClearEnemyCount() > 4 ) {
			GO.transform.Find("Image").GetComponent<UISprite>().spriteName="Tutorial_2";
			GO.transform.Find("Image").gameObject.SetActive(true);
			GO.SetActive(true);
			UserData.SetLookedTutorial( 2 );
			antiClickTime = 3.0f;
			// Unlocks the third bottom button and hides its _hatena counterpart.
			BottomButtonGO.transform.Find("BottomButton/Bottom_Button3").gameObject.SetActive(true);
			BottomButtonGO.transform.Find("BottomButton/Bottom_Button3_hatena").gameObject.SetActive(false);
		}
		else if (UserData.IsLookedTutorial( 4 ) == false && UserData.GetPlayingStageId() > 1 ) {
			GO.transform.Find("Image").GetComponent<UISprite>().spriteName="Tutorial_4";
			GO.transform.Find("Image").gameObject.SetActive(true);
			GO.SetActive(true);
			UserData.SetLookedTutorial( 4 );
			antiClickTime = 3.0f;
			BottomButtonGO.transform.Find("BottomButton/Bottom_Button4").gameObject.SetActive(true);
			BottomButtonGO.transform.Find("BottomButton/Bottom_Button4_hatena").gameObject.SetActive(false);
		}
		else if (UserData.IsLookedTutorial( 5 ) == false && UserData.GetPlayingStageId() > 1 && GO.activeSelf == false ) {
			// Step 5 shows no panel. It waits until the panel is closed (GO inactive), then
			// unlocks the sixth button.
			UserData.SetLookedTutorial( 5 );
			BottomButtonGO.transform.Find("BottomButton/Bottom_Button6").gameObject.SetActive(true);
			BottomButtonGO.transform.Find("BottomButton/Bottom_Button6_hatena").gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Scrolls the 21 labels Danmaku0 to Danmaku20. Active labels move left at 300 units per
	/// second. An inactive label starts only when its index equals clickCount, so each click
	/// releases the next line.
	/// </summary>
	private static void Danmaku(GameObject GO, int clickCount) {
		Transform tr = GO.transform;
		for (int i = 0; i <= 20; i++) {
			if ( tr.Find("Danmaku" + i).gameObject.activeSelf ) {
				tr.Find("Danmaku" + i).localPosition = new Vector3(tr.Find("Danmaku" + i).localPosition.x - Time.deltaTime * 300.0f, tr.Find("Danmaku" + i).localPosition.y, 0);
				
				// A label retires once its right edge passes -560; for example, a label 200 wide
				// retires when x drops below -660.
				if ( tr.Find("Danmaku" + i).localPosition.x < -560 - tr.Find("Danmaku" + i).GetComponent<UILabel>().printedSize.x / 2) {
					tr.Find("Danmaku" + i).gameObject.SetActive(false);
					// Label 20 leaving the screen completes step 0.
					if (i == 20) {
						UserData.SetLookedTutorial( 0 );
					}
				}
			} 
			else if ( tr.Find("Danmaku" + i).gameObject.activeSelf == false ) {
				if (i != clickCount) continue;
				// Starts just off the right edge, at 560 plus half its width.
				tr.Find("Danmaku" + i).localPosition = new Vector3(560 + tr.Find("Danmaku" + i).GetComponent<UILabel>().printedSize.x / 2, tr.Find("Danmaku" + i).localPosition.y, 0);
				tr.Find("Danmaku" + i).gameObject.SetActive(true);
				GO.SetActive(true);
			}
		}
	}
}
