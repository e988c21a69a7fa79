/*
 * Starts the Library scene. Start sets up the LS layout, atlas, app and ad settings, and screen
 * fit. It then registers the Library layout, its script and the two shared sub-layouts, picks the
 * first scenery and calls LS.GameStart. Update runs LS.Loop each frame.
 */
using UnityEngine;


using com.dornetro.unityLibraries;

namespace LibraryScene
{
	/// <summary>
	/// MonoBehabiour内で行う本アプリ固有の起動処理を担当するクラスです。
	/// 削除しないで下さい。
	/// </summary>
	/// 
	public class MainScript : MonoBehaviour
	{
		void Start ()
		{
			LS.Set_LS_Layout(GameObject.Find("Layout_LS"));
			LS.Set_LS_AtlasFromHierarchy(GameObject.Find("Layout_LS").GetComponent<UIAtlas>());
			AppSetting.Initialize();
			AdSetting.Initialize();

			LS.RefreshAllLSStatics();
			dornetroUnityPlugin2.setStageSizeFitBaseSize( GameObject.Find( "Camera" ) );
			
			LS.Effect.InstantBlackOut();
			LS.Control.SetChildrenActive( GameObject.Find( "Camera" ), true );

			LS.Control.layouts["Library"] = GameObject.Find("Layout_Library");
			LS.Control.scripts["Library"] = new LibraryScript("Layout_Library");
						
			LS.Control.subLayouts[ "BottomButtons" ] = GameObject.Find( "Sub_BottomButtons" );
			LS.Control.subLayouts[ "HeaderCounter" ] = GameObject.Find( "Sub_HeaderCounter" );
			
			// Uses the scenery requested by an earlier scene change, or "Library" when none was
			// set.
			LS.Control.gameFirstSencery = LS.SceneControl.targetSceneryName == string.Empty ? "Library" : LS.SceneControl.targetSceneryName;

			LS.AppStartTimeRectangleAd.waitingFirstLoop = true;
			LS.debugMode = true;
			
			LS.GameStart();
		}
		
		void Update(){
			LS.Loop();
		}

		/// <summary>
		/// Application finish action.
		/// </summary>
		public static void GameQuit()
		{
			LS.AppFinishTimeConfirmAd.Run( );
		}


        public void OnApplicationPause(bool pauseStatus)
        {
            //バックグラウンドの時
            // 呼び出されないため、別の方法で終了処理を追加
            if (pauseStatus)
            {
                // Going to the background quits the app instead of pausing it.
                Application.Quit();
            }
        }
	}
}
