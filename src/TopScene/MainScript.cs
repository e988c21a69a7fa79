/*
 * Boots the game: on Start it sets the base layout and atlas, initializes settings, registers the
 * Top, PowerUp and Material sceneries and two sub layouts with Control, picks the first scenery
 * and calls LS.GameStart; Update then drives LS.Loop every frame.
 */
namespace TopScene {
	using UnityEngine;
    using com.dornetro.unityLibraries;
    using Control = com.dornetro.unityLibraries.LS.Control;
    using SceneControl = com.dornetro.unityLibraries.LS.SceneControl;
    using Effect = com.dornetro.unityLibraries.LS.Effect;
    using AppStartTimeRectangleAd = com.dornetro.unityLibraries.LS.AppStartTimeRectangleAd;
    using FiveStarReview = com.dornetro.unityLibraries.LS.FiveStarReview;
    using AppFinishTimeConfirmAd = com.dornetro.unityLibraries.LS.AppFinishTimeConfirmAd;

    public class MainScript : MonoBehaviour {
		/// <summary>
		/// While false, pausing the app quits it; setting it true keeps the app alive on pause.
		/// </summary>
		public static bool antiOnPauseQuit = false;

		void Start() {
			// 大元のレイアウトを検知
			LS.Set_LS_Layout(GameObject.Find("Layout_LS"));
			// Atlasをセット
			LS.Set_LS_AtlasFromHierarchy(GameObject.Find("Layout_LS").GetComponent<UIAtlas>());

			// ユーザーデータ初期化
			AppSetting.Initialize();
			AdSetting.Initialize();

			// Staticメンバーをクリアして再セットする
            LS.RefreshAllLSStatics();

			// ステージサイズに合わせる（Android対応）
			dornetroUnityPlugin2.setStageSizeFitBaseSize(GameObject.Find("Camera"));

			// 最初は黒画面スタート
			Effect.InstantBlackOut();

			// Show Camera Children
			Control.SetChildrenActive(GameObject.Find("Camera"), true);

			// シーンを登録
			Control.layouts["Top"] = GameObject.Find("Layout_Top");
			// Each scenery needs both its layout object and its script under the same key before
			// GameStart.
			Control.scripts["Top"] = new TopScript("Layout_Top");

			Control.layouts["PowerUp"] = GameObject.Find("Layout_PowerUp");
			Control.scripts["PowerUp"] = new PowerUpScript("Layout_PowerUp");

			Control.layouts["Material"] = GameObject.Find("Layout_Material");
			Control.scripts["Material"] = new MaterialScript("Layout_Material");

			// サブレイアウトを登録
			Control.subLayouts["BottomButtons"] = GameObject.Find("Sub_BottomButtons");
			Control.subLayouts["HeaderCounter"] = GameObject.Find("Sub_HeaderCounter");

			// 最初のレイアウトを指定
			Control.gameFirstSencery = SceneControl.targetSceneryName == string.Empty ? "Top" : SceneControl.targetSceneryName;

			// Battle-ループで流す
            AppStartTimeRectangleAd.waitingFirstLoop = true;
            FiveStarReview.waitingFirstLoop = true;

			// デバッグモードはONでリリース
            LS.debugMode = true;

			// ゲーム開始
            LS.GameStart();
		}

		void Update() {
            LS.Loop();
		}

		public static void GameQuit() {
			AppFinishTimeConfirmAd.Run();
		}

		public void OnApplicationPause(bool pauseStatus) {
			// Only a pause quits; resuming (false) does nothing.
			if (pauseStatus && !antiOnPauseQuit) {
				Application.Quit();
			}
		}
	}
}
