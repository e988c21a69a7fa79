/*
 * Unity entry component for the shop scene. Start sets up the LS layout and atlas, the app and ad
 * settings, the camera sizing and an instant blackout. It then registers the Shop and StoneBuy
 * layouts with their scripts, along with the shared sub-layouts, picks the first scenery and calls
 * GameStart. Update hands each frame to Loop.
 */
using UnityEngine;

using static com.dornetro.unityLibraries.LS;

namespace ShopScene
{
	public class MainScript : MonoBehaviour
	{
		void Start ()
		{
			Set_LS_Layout(GameObject.Find("Layout_LS"));
			Set_LS_AtlasFromHierarchy(GameObject.Find("Layout_LS").GetComponent<UIAtlas>());
			
			//アプリ基本情報を定義
			AppSetting.Initialize();
			
			//広告管理を定義
			AdSetting.Initialize();
			
			RefreshAllLSStatics();
						
			//自動サイズ変更
			dornetroUnityPlugin2.setStageSizeFitBaseSize(GameObject.Find("Camera"));
			
			//即時ブラックアウト
			Effect.InstantBlackOut ();
			
			//Cameraを有効化
			Control.SetChildrenActive(GameObject.Find("Camera"), true);
			
			//各レイアウト初期化
			Control.layouts["Shop"] = GameObject.Find("Layout_Shop");
			Control.scripts["Shop"] = new ShopScript("Layout_Shop");
			
			// The "StoneBuy" key is also used by the static label helpers in BuyStoneScript, so it
			// must stay the same in both places.
			Control.layouts["StoneBuy"] = GameObject.Find("Layout_StoneBuy");
			Control.scripts["StoneBuy"] = new BuyStoneScript("Layout_StoneBuy");
			
			//サブレイアウト初期化
			Control.subLayouts["BottomButtons"] = GameObject.Find("Sub_BottomButtons");
			Control.subLayouts["HeaderCounter"]  = GameObject.Find("Sub_HeaderCounter");
			
			// Falls back to "Shop" when no target scenery was requested; otherwise the scene opens
			// on the requested scenery, for example "StoneBuy".
			Control.gameFirstSencery = SceneControl.targetSceneryName == string.Empty ? "Shop" : SceneControl.targetSceneryName;
			
			//10分タイマーフラグをYESに変更
			AppStartTimeRectangleAd.waitingFirstLoop = true;
			
			debugMode = true;
			
			GameStart();
		}

		void Update ()
		{
			Loop ();
		}
		
		//ゲーム終了時にアプリポイントで呼ばれるメソッド
		public static void GameQuit()
		{
			// Runs the finish-time confirmation ad when the game is quit.
			AppFinishTimeConfirmAd.Run();
		}    
		
		public void OnApplicationPause(bool pauseStatus) {
			if (pauseStatus) {
			}
		}
		
	}
}
