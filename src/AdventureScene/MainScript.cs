/*
 * Boots the adventure scene as a Unity component. Start registers the scene's layouts, atlas,
 * settings and the Adventure script with the LS framework, picks the first scenery and starts the
 * game. After that, Update hands every frame to LS.Loop. Pausing the app quits it, and GameQuit
 * runs the closing ad.
 */
using UnityEngine;
using com.dornetro.unityLibraries;
 
namespace AdventureScene
{
    public class MainScript : MonoBehaviour
    {
        private void Start() 
        {
            //LSルートを追加
            LS.Set_LS_Layout(
                GameObject.Find("Layout_LS")
            );
            LS.Set_LS_AtlasFromHierarchy(
                GameObject.Find("Layout_LS").GetComponent<UIAtlas>()
            );
            
            // Settings are initialized before RefreshAllLSStatics resets the LS static fields.
            // GameStart comes last, after every layout, script and the first scenery are
            // registered.
            AppSetting.Initialize();
            AdSetting.Initialize();
            
            //一度全ての静的フィールド値初期化
            LS.RefreshAllLSStatics();
            
            //グラフィックを調整（360,640起動でスタートした時の縮小に対応）
            dornetroUnityPlugin2.setStageSizeFitBaseSize(
                GameObject.Find("Camera")
            );
            
            LS.Effect.InstantBlackOut();
            LS.Control.SetChildrenActive(
                GameObject.Find("Camera"), true
            );
            
            //シーン系を追加
            LS.Control.layouts["Adventure"]
                = GameObject.Find("Layout_Adventure");
            // The key "Adventure" must match the gameFirstSencery fallback below, which is used
            // when no target scenery name is set.
            LS.Control.scripts["Adventure"]
                = new AdventureScript("Layout_Adventure");
                
                
            //前面に表示してるレイアウトを追加
            LS.Control.subLayouts["BottomButtons"]
                = GameObject.Find("Sub_BottomButtons");

            LS.Control.subLayouts["HeaderCounter"]
                = GameObject.Find("Sub_HeaderCounter");
            
            //ゲーム開始シーンを設定
            LS.Control.gameFirstSencery
                = LS.SceneControl.targetSceneryName == string.Empty
                ? "Adventure"
                : LS.SceneControl.targetSceneryName;
            
            //アプリケーション起動時広告フラグをたてる
            LS.AppStartTimeRectangleAd.waitingFirstLoop = true;
            
            LS.debugMode = true;
            
            //ゲームスタート
            LS.GameStart();
        }
        
        private void Update() 
        {
            LS.Loop();
        }
        
        public static void GameQuit()
        {
            //アプリ終了時の広告
            LS.AppFinishTimeConfirmAd.Run();
        }
        
        //バックグラウンド検知
        public void OnApplicationPause(bool pauseStatus) 
        {
			if (pauseStatus)
            {
                // A pause with pauseStatus true ends the app instead of suspending it, so the next
                // launch runs Start again from the beginning.
                Application.Quit();
            }
		}
    }
}
