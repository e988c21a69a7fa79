/*
 * Unity entry behaviour for the material scene: Start points the layout library at the scene's
 * layout and atlas, initializes settings, registers the Material layout, script and shared
 * sub-layouts, picks the first scenery and starts the game. Update hands every frame to the
 * library's Loop.
 */
using ScottGarland;
using static com.dornetro.unityLibraries.LS;
using UnityEngine;

namespace MaterialScene
{
    public class MainScript : MonoBehaviour
    {
        void Start()
        {
            // レイアウト・シーン生成
            com.dornetro.unityLibraries.LS.Set_LS_Layout(GameObject.Find("Layout_LS"));
            com.dornetro.unityLibraries.LS.Set_LS_AtlasFromHierarchy(
                GameObject.Find("Layout_LS").GetComponent<UIAtlas>());
			
            AppSetting.Initialize();
			AdSetting.Initialize();

            com.dornetro.unityLibraries.LS.RefreshAllLSStatics();

            dornetroUnityPlugin2.setStageSizeFitBaseSize(GameObject.Find("Camera"));
            com.dornetro.unityLibraries.LS.Effect.InstantBlackOut();
            Control.SetChildrenActive(GameObject.Find("Camera"), true);

            Control.layouts["Material"] = GameObject.Find("Layout_Material");

            Control.scripts["Material"] = new MaterialScript("Layout_Material"); 
            Control.subLayouts["BottomButtons"] = GameObject.Find("Sub_BottomButtons");
            Control.subLayouts["HeaderCounter"] = GameObject.Find("Sub_HeaderCounter");

            // An empty target scenery name falls back to "Material".
            Control.gameFirstSencery = (SceneControl.targetSceneryName == string.Empty) ? "Material" : SceneControl.targetSceneryName;

            com.dornetro.unityLibraries.LS.AppStartTimeRectangleAd.waitingFirstLoop = true;

            // デバッグモード
            debugMode = true;
			
            // ゲームスタート
            com.dornetro.unityLibraries.LS.GameStart();
        }

        void Update()
        {
            com.dornetro.unityLibraries.LS.Loop();
        }

        public static void GameQuit()
        {
            com.dornetro.unityLibraries.LS.AppFinishTimeConfirmAd.Run();
        }

        public void OnApplicationPause(bool pauseStatus)
        {
            // Only pausing quits the app; resuming does nothing here.
            if (pauseStatus)
                UnityEngine.Application.Quit();
        }
    }
}
