/*
 * Sets up a bottom navigation bar under a given GameObject and two header banners found in the
 * scene. Each of buttons 3 to 6 has a paired "hatena" object, and exactly one of the pair is shown
 * depending on the player's progress. Initialize first calls ResetButtonImages, which decides
 * visibility from tutorial flags. It then unlocks all four buttons if enough stages are cleared,
 * and attaches click handlers that change scene with a blackout.
 */
using UnityEngine;
using static com.dornetro.unityLibraries.LS;


public class BottomButtons {
	
	public static void Initialize(GameObject GO){
		//Bottomボタンの初期化
		ResetButtonImages (GO);
		//クリアしている場合チュートリアルも含めて解放
		if (UserData.GetClearStageId () >= 2) {
			// This runs after ResetButtonImages and overrides its tutorial-based choices, so the
			// call order matters. For example, with clear stage id 2 and tutorial 4 unseen, button
			// 4 is still shown.
			GO.transform.Find ("Bottom_Button3").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button3_hatena").gameObject.SetActive(false);
			GO.transform.Find ("Bottom_Button4").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button4_hatena").gameObject.SetActive(false);
			GO.transform.Find ("Bottom_Button5").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button5_hatena").gameObject.SetActive(false);
			GO.transform.Find ("Bottom_Button6").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button6_hatena").gameObject.SetActive(false);
		}
		//base && topボタン
		ClickEvent.SetOnClickEvent (GO.transform.Find ("Bottom_Button1"), () => {
			SceneControl.ChangeSceneWithBlackOut("TopScene", "Top");
		});
		//育成ボタン
		ClickEvent.SetOnClickEvent (GO.transform.Find ("Bottom_Button2"), () => {
			SceneControl.ChangeSceneWithBlackOut("TopScene", "PowerUp");
		});
		//素材ボタン
		ClickEvent.SetOnClickEvent (GO.transform.Find ("Bottom_Button3"), () => {
			SceneControl.ChangeSceneWithBlackOut("TopScene", "Material");
		});

		ClickEvent.SetOnClickEvent (GO.transform.Find ("Bottom_Button4"), () => {
			SceneControl.ChangeSceneWithBlackOut("AdventureScene", "Adventure");
		});
		ClickEvent.SetOnClickEvent (GO.transform.Find ("Bottom_Button5"), () => {
			SceneControl.ChangeSceneWithBlackOut("ShopScene", "Shop");
		});
		ClickEvent.SetOnClickEvent (GO.transform.Find ("Bottom_Button6"), () => {
			SceneControl.ChangeSceneWithBlackOut("LibraryScene", "Library");
		});

		///////////////////////////////
		//広告関連
		ClickEvent.SetOnClickEvent (GameObject.Find ("Sub_HeaderCounter/HeaderCounter/HeaderBanner_osusume"), () => {
			AdSetting.IMobileFullScreenAd ();
		}, UIButtonMessage.Trigger.OnClick);
		// Called after the handler is attached, with arguments 1 and 1.4f.
		ClickEvent.ModificationColliderSize (GameObject.Find ("Sub_HeaderCounter/HeaderCounter/HeaderBanner_osusume"), 1,1.4f);
		ClickEvent.SetOnClickEvent (GameObject.Find ("Sub_HeaderCounter/HeaderCounter/HeaderBanner_self"), () => {
			Application.OpenURL ("http://games.example/");
		}, UIButtonMessage.Trigger.OnClick);
		ClickEvent.ModificationColliderSize (GameObject.Find ("Sub_HeaderCounter/HeaderCounter/HeaderBanner_self"), 1,1.4f);
		
	}

	/// <summary>
	/// Buttons 3, 4 and 6 are unlocked by tutorials 2, 4 and 5 respectively; otherwise their hatena
	/// placeholder is shown instead.
	/// </summary>
	public static void ResetButtonImages(GameObject GO){
		//素材画面は解放されているか
		if (UserData.IsLookedTutorial (2)) {
			GO.transform.Find ("Bottom_Button3").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button3_hatena").gameObject.SetActive(false);
		} else {
			GO.transform.Find ("Bottom_Button3").gameObject.SetActive(false);
			GO.transform.Find ("Bottom_Button3_hatena").gameObject.SetActive(true);
		}
		
		// Button 5 has no condition here and is always shown.
		GO.transform.Find ("Bottom_Button5").gameObject.SetActive(true);
		GO.transform.Find ("Bottom_Button5_hatena").gameObject.SetActive(false);
		
		//アドベンチャー画面は解放されているか
		if (UserData.IsLookedTutorial (4)) {
			GO.transform.Find ("Bottom_Button4").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button4_hatena").gameObject.SetActive(false);
		} else {
			GO.transform.Find ("Bottom_Button4").gameObject.SetActive(false);
			GO.transform.Find ("Bottom_Button4_hatena").gameObject.SetActive(true);
		}
		
		
		if (UserData.IsLookedTutorial (5)) {
			GO.transform.Find ("Bottom_Button6").gameObject.SetActive(true);
			GO.transform.Find ("Bottom_Button6_hatena").gameObject.SetActive(false);
		} else {
			GO.transform.Find ("Bottom_Button6").gameObject.SetActive(false);
			GO.transform.Find ("Bottom_Button6_hatena").gameObject.SetActive(true);
		}		
	}
}
