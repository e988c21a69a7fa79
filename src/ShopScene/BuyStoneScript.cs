/*
 * Runs the stone shop screen. Initialize wires each pack button to GentlemanStone.BuyStone with
 * that pack's amount, a success callback that refreshes the stone images and a failure callback
 * that opens PopUp_Error. It also wires an info button that opens an external page, and buttons
 * that open and close the Tokutei and error popups. OnChangeScenery hides ads, turns on the shared
 * bottom buttons and header counter, and picks the music from the boss state. Loop refreshes the
 * header count every frame. The static helpers write either the stone count or a connection error
 * message into the Text label of the StoneBuy layout.
 */
using UnityEngine;
using static com.dornetro.unityLibraries.LS;

namespace ShopScene
{
	public class BuyStoneScript : SceneryBase, ISceneryBase
	{
		public BuyStoneScript(string layoutName) : base(layoutName) {}

		/// <summary>
		/// 初期化処理
		/// </summary>
		public void Initialize()
		{
			//GentlemanStone初期化
			GentlemanStone.Initialize();
			
			//BattleMemberController初期化
			BattleMemberController.Initialize();
			
			//下部ボタン初期化
			BottomButtons.Initialize(Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);
			
			
			// Opens an external page with Globals.dornetroAppId and Globals.UUID passed as query
			// parameters.
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Info"), delegate() {
				Application.OpenURL("http://app-point.example/info/?app_id=" + Globals.dornetroAppId + "&uuid=" + Globals.UUID);
			}, UIButtonMessage.Trigger.OnClick);
			
			// Every pack button follows the same pattern and differs only in the amount passed to
			// BuyStone: 100, 300, 500, 1100, 2000, 5400 or 10000.
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy100"), delegate() {
				GentlemanStone.BuyStone(100, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick);
			
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy300"), delegate() {
				GentlemanStone.BuyStone(300, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick); 
			
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy500"), delegate() {
				GentlemanStone.BuyStone(500, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick);
			
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy1100"), delegate() {
				GentlemanStone.BuyStone(1100, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick);
			
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy2000"), delegate() {
				GentlemanStone.BuyStone(2000, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick);
			
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy5400"), delegate() {
				GentlemanStone.BuyStone(5400, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick);
			
			ClickEvent.SetOnClickEvent(Find("StoneBuy_Buy10000"), delegate() {
				GentlemanStone.BuyStone(10000, delegate() {
					GentlemanStone.SetGentlemanStoneImages();
				}, delegate() {
					Show(new string[] {"PopUp_Error"});
				});
			}, UIButtonMessage.Trigger.OnClick);

			ClickEvent.SetOnClickEvent (Find ("StoneBuy_Tokutei"), delegate(){
				Show(new string[]{"Tokutei"});
			}, UIButtonMessage.Trigger.OnClick);
			
			ClickEvent.SetOnClickEvent(Find("Tokutei/PopUp_Peke"), delegate() {
				Hide(new string[]{"Tokutei"});
			}, UIButtonMessage.Trigger.OnClick);

			ClickEvent.SetOnClickEvent(Find("PopUp_Error/PopUp_Peke"), delegate() {
				Hide(new string[]{"PopUp_Error"});
			}, UIButtonMessage.Trigger.OnClick);
		}

		public void OnChangeScenery()
		{			
			AdManager ad = AdManager.GetInstance();
			ad.HideAll();
			
			//下部ボタン、カウンターを有効化
			Control.subLayouts["BottomButtons"].SetActive(true);
			Control.subLayouts["HeaderCounter"].SetActive(true);
			
			//敵が死んだかのフラグをfalseに
			EnemyController.enemyDeathEnable = false;
			
			//曲を変更
			if(EnemyController.IsBoss ) {
				//ボスバトル曲
				Sound.BossBGM();
			} else {
				//通常バトル曲
				Sound.TestBGM();
			}

			// The notice and error popups always start closed when this screen opens.
			Hide(new string[] {"Tokutei", "PopUp_Error"});
		}
		
		public void Loop()
		{
			//ストーンテキスト
			Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter" ).gameObject, false);
			BattleMemberController.Loop();
		}

		
		/// <summary>
		/// Static, so it can be called without an instance; it reaches the label through
		/// Control.layouts["StoneBuy"], so that key must be registered before this is called.
		/// </summary>
		public static void SetGentlemanStoneImage(int stoneCount)
		{
			(Control.layouts["StoneBuy"].transform.Find("Text")).GetComponent<UILabel>().text = "[4c2401]现在：" + stoneCount + "钻石~";

		}
		
		/// <summary>
		/// Replaces the stone count with a connection error message in red markup, in the same
		/// label that SetGentlemanStoneImage writes to.
		/// </summary>
		public static void SetGentlemanStoneErrorImage()
		{
			(Control.layouts["StoneBuy"].transform.Find("Text")).GetComponent<UILabel>().text = "[ff0000]无法连接网络\n~~~~~~~~~~~";
		}

	}
}
