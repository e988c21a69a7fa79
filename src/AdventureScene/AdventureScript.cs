/*
 * Runs the adventure screen and wires each of its buttons to a popup or an action. OnChangeScenery
 * shows one of three panels: the list when no adventure is running, a countdown while the finish
 * time is still ahead, and a results panel once it has passed. While an adventure runs, Loop
 * refreshes the countdown every frame, and after the finish time it requests the Adventure scenery
 * again. The results panel credits gold and materials, clears the adventuring flag and queues the
 * chest-opening tweens. Button handlers share state through selectingAdventure, forceFinishPrice
 * and clickEnable.
 */
using UnityEngine;
using com.dornetro.unityLibraries;
using System.Collections.Generic;
using net.talvira.cs.game.IndependentModules;

namespace AdventureScene
{
	/// <summary>
	/// The static stone-label methods below have no instance, so they reach this layout through
	/// LS.Control.layouts["Adventure"].
	/// </summary>
	public class AdventureScript : LS.SceneryBase, LS.ISceneryBase
	{
		// コンストラクタ.
		public AdventureScript( string layoutName): base( layoutName )
		{
		}

		/// <summary>
		/// Stone cost of force-finishing. SetAdventuringImage recomputes it on every refresh of the
		/// running panel, so the 100 only holds until the first refresh.
		/// </summary>
		int forceFinishPrice = 100;
		
		/// <summary>
		/// Adventure id chosen by OnClickList or by the premium Yes button. StartNewAdventure and
		/// StartPremiumAdventure read it to index AdventureSetting.adventureSetting.
		/// </summary>
		int selectingAdventure;
		/// <summary>
		/// Blocks the results panel's close click until a chest's last tween sets it.
		/// OnChangeScenery resets it to false.
		/// </summary>
		bool clickEnable;
		/// <summary>
		/// Set when the results panel is built, and makes Loop animate the six Storm objects.
		/// </summary>
		bool paperStorm;

		/// <summary>
		/// 描画情報をシーン切替時に一度だけセットする.
		/// </summary>
		public void Initialize()
		{
			// Per its summary, this runs once per scene switch, so each handler below is
			// registered once.
			BattleMemberController.Initialize();
			
			// 下部ボタン初期化.
			BottomButtons.Initialize( LS.Control.subLayouts[ "BottomButtons" ].transform.Find( "BottomButton" ).gameObject );
			
			// Target1 opens the premium confirmation, and Targets 2 to 4 open the normal
			// confirmation for their own adventure id.
			LS.ClickEvent.SetOnClickEvent( Find( "Scroll/Target1/TargetButton" ), () => {
				OnClickPremium();
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "Scroll/Target2/TargetButton" ), () => {
				OnClickList(AdventureSetting.adventureId.min30);
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "Scroll/Target3/TargetButton" ), () => {
				OnClickList(AdventureSetting.adventureId.hour4);
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "Scroll/Target4/TargetButton" ), () => {
				OnClickList(AdventureSetting.adventureId.hour8);
			}, UIButtonMessage.Trigger.OnClick );
			
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_NewAdventure/Adventure_PopUpNo" ), () => {
				Hide( "PopUp_NewAdventure" );
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_NewAdventure/Adventure_PopUpYes" ), () => {
				StartNewAdventure();
			}, UIButtonMessage.Trigger.OnClick );
			
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_NewAdventurePremium/Adventure_PopUpPremium_no" ), () => {
				Hide( "PopUp_NewAdventurePremium" );
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_NewAdventurePremium/Adventure_PopUpPremium_yes" ), () => {
				// The premium id is stored here because OnClickPremium only shows the popup and
				// does not set selectingAdventure.
				selectingAdventure = AdventureSetting.adventureId.premium8;
				StartPremiumAdventure();
			}, UIButtonMessage.Trigger.OnClick );
			
			// The popup shows forceFinishPrice as SetAdventuringImage last computed it.
			LS.ClickEvent.SetOnClickEvent( Find( "Adventuring/Adventure_forceFinish" ), () => {
				SetForceFinishWindow();
			}, UIButtonMessage.Trigger.OnClick );
			
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_ForceFinish/PopUp_Peke" ), () => {
				Hide( "PopUp_ForceFinish" );
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_ForceFinish/ForceFinishPopUp_BuyStone" ), () => {
				LS.SceneControl.ChangeSceneWithBlackOut( "ShopScene", "StoneBuy" );
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_ForceFinish/ForceFinishPopUp_finish" ), () => {
				ForceFinish();
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_ForceFinish/ForceFinishPopUp_FreeStone" ), () => {
				AppSetting.launchOfferWall_metaps(); // start free catalog
			}, UIButtonMessage.Trigger.OnClick );
			
			
			// Ignored until clickEnable is set. By then the adventuring flag has been cleared, so
			// changing to the Adventure scenery again selects the list panel.
			LS.ClickEvent.SetOnClickEvent( Find( "AdventureFinish/Adventure_AlphaWhite" ), () => {
				if( !clickEnable ) return;
				LS.Control.changeScenery( "Adventure" );
			}, UIButtonMessage.Trigger.OnClick );
			
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_Tarinai/PopUp_Peke" ), () => {
				Hide( "PopUp_Tarinai" );
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_Tarinai/ForceFinishPopUp_BuyStone" ), () => {
				LS.SceneControl.ChangeSceneWithBlackOut( "ShopScene", "StoneBuy" );
			}, UIButtonMessage.Trigger.OnClick );
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_Tarinai/ForceFinishPopUp_FreeStone" ), () => {
				AppSetting.launchOfferWall_metaps(); // start free catalog
			}, UIButtonMessage.Trigger.OnClick );
			
			LS.ClickEvent.SetOnClickEvent( Find( "PopUp_Error/PopUp_Peke" ), () => {
				Hide( "PopUp_Error" );
			}, UIButtonMessage.Trigger.OnClick );
			
		}
		
		/// <summary>
		/// 非表示や非稼働状態のシーン(レイアウト)を表示・稼動状態にする時に呼び出される.
		/// </summary>
		public void OnChangeScenery()
		{
			// The icon ad appears only while the ad-off flag is unset.
			if( !UserData.GetOffAdFlag() ) {
				LS.AdManager ad = LS.AdManager.GetInstance();
				ad.ShowSelect( "IMobileIconAd_top" );
			}
			// Clears pending sequences. Loop advances the Sequencer every frame.
			Sequencer.ResetAll();
			
			// ジェントルマン石情報更新.
			GentlemanStone.Initialize();
			
			LS.Control.subLayouts["BottomButtons"].SetActive(true);
			LS.Control.subLayouts["HeaderCounter"].SetActive(true);
			
			Sound.AdventureBGM();

			// Every popup is hidden so each visit opens with no dialog showing.
			Hide("PopUp_NewAdventure");
			Hide("PopUp_NewAdventurePremium");
			Hide("PopUp_ForceFinish");
			Hide("PopUp_Tarinai");
			Hide("PopUp_Error");
			
			StageSetting.RealStageData playingStageData = StageSetting.GetPlayingStageData();
			// The background is loaded from Resources by the playing stage's background name. The
			// "as" cast gives null if the asset is not a Texture2D.
			Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load("Common/Image/Background/"+playingStageData.background) as Texture2D;
			
			Counter.SetTotalPointImage( LS.Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, true );
			Counter.SetPPSImage( LS.Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject );
			
			EnemyController.enemyDeathEnable = false;
			
			// Not adventuring shows the list. A finish time still in the future shows the running
			// panel. Otherwise the results panel is shown, which also pays out and clears the
			// flag, so the next visit shows the list.
			if( !UserData.IsAdventuring() ){
				Hide("AdventureFinish");
				Hide("Adventuring");
				Show("Scroll");
				SetListImage();
			}else if( UserData.GetAdventureFinishTime() > Utils.GetUnixTime() ){
				Hide("AdventureFinish");
				Show("Adventuring");
				Hide("Scroll");
				SetAdventuringImage();
			}else{
				Show("AdventureFinish");
				Hide("Adventuring");
				Hide("Scroll");
				SetAdventureFinishImage();
			}
			
			// Reset after the panels are built. The chest tweens that set it back to true only
			// complete later, so resetting it here does not cancel them.
			clickEnable = false;
		}
		
		/// <summary>
		/// シーン(レイアウト)をアクティブ状態にした時に毎フレーム呼び出される.
		/// </summary>
		public void Loop()
		{
				Counter.SetTotalPointImage( LS.Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, false );
			
			BattleMemberController.Loop();
			
			// While adventuring, the countdown is redrawn each frame. Once the current time passes
			// the finish time, the Adventure scenery is requested again so the results branch can
			// be taken.
			if( UserData.IsAdventuring() ){
				if( UserData.GetAdventureFinishTime() >= Utils.GetUnixTime() ){
					SetAdventuringImage();
				}else{
					LS.Control.changeScenery( "Adventure" );
				}
			}
			
			if( paperStorm ){
				// Holds the respawn X for each storm; index 0 is unused because i starts at 1.
				// Storm i falls 300 units/s and drifts left i*40 units/s, so Storm3 drifts 120/s.
				// Below y -720 it jumps back to y 720 at targetX[i], alternating between the left
				// and right sides.
				float[] targetX = {0,-560,550,-550,550,-550,550};
				for( int i=1; i<=6; i++ ){
					Find("AdventureFinish/Storm"+i).transform.localPosition = new Vector3( Find("AdventureFinish/Storm"+i).transform.localPosition.x-(i*40*Time.deltaTime),
																							Find("AdventureFinish/Storm"+i).transform.localPosition.y-300*Time.deltaTime,
																							Find("AdventureFinish/Storm"+i).transform.localPosition.z);
														
					if( Find("AdventureFinish/Storm"+i).transform.localPosition.y < -720 ){
						Find("AdventureFinish/Storm"+i).transform.localPosition = new Vector3( targetX[i],
																							  720,
																							Find("AdventureFinish/Storm"+i).transform.localPosition.z);
					}
					// Each storm needs at least 70 children. Child j spins at 5*j degrees per
					// second, so child 69 turns 345°/s.
					for( int j=0; j<70; j++ ){
						Find("AdventureFinish/Storm"+i).transform.GetChild(j).Rotate(0,0,Time.deltaTime*5*j);
					}
				}
			}
			
			Sequencer.Update(Time.time);
		}
		
		/// <summary>
		/// リスト表示を設定する.
		/// </summary>
		public void SetListImage(){
			// For each of the four entries, icons 1 to 8 are shown up to the setting's goldIcon
			// and materialIcon counts. A count of 3 shows Icon1 to Icon3 and hides Icon4 to Icon8,
			// and any count of 8 or more shows all eight.
			for( int i=1; i<=8; i++ ){
				Find("Scroll/Target1/GoldIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.premium8 ].goldIcon );
				Find("Scroll/Target1/TreasureIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.premium8 ].materialIcon );
			}
			for( int i=1; i<=8; i++ ){
				Find("Scroll/Target2/GoldIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.min30 ].goldIcon );
				Find("Scroll/Target2/TreasureIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.min30 ].materialIcon );
			}
			for( int i=1; i<=8; i++ ){
				Find("Scroll/Target3/GoldIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.hour4 ].goldIcon );
				Find("Scroll/Target3/TreasureIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.hour4 ].materialIcon );
			}
			for( int i=1; i<=8; i++ ){
				Find("Scroll/Target4/GoldIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.hour8 ].goldIcon );
				Find("Scroll/Target4/TreasureIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ AdventureSetting.adventureId.hour8 ].materialIcon );
			}
		}
	
		/// <summary>
		/// Stores the target, fills the confirmation popup with that adventure's name, time text
		/// and icon counts, then shows it. The Yes button then calls StartNewAdventure, which uses
		/// the stored target.
		/// </summary>
		public void OnClickList( int target ){
			selectingAdventure = target;
			Find("PopUp_NewAdventure/Title").GetComponent<UILabel>().text = "- "+AdventureSetting.adventureSetting[target].name + " -";
			Find("PopUp_NewAdventure/Time").GetComponent<UILabel>().text = "探索时间："+AdventureSetting.adventureSetting[target].timeString;
			
			for( int i=1; i<=8; i++ ){
				Find("PopUp_NewAdventure/GoldIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ target ].goldIcon );
				Find("PopUp_NewAdventure/TreasureIcon/Icon"+i).SetActive( i<=AdventureSetting.adventureSetting[ target ].materialIcon );
			}
			Show("PopUp_NewAdventure");
		}
		public void OnClickPremium(){
			Show("PopUp_NewAdventurePremium");
		}
		
		/// <summary>
		/// Writes the stone count into the labels of both popups. The force-finish icon is placed
		/// at x = -30 - printedWidth/2, so a label 200 wide puts the icon at x = -130.
		/// </summary>
		public static void SetGentlemanStoneImage( int stoneCount ){
			LS.Control.layouts["Adventure"].transform.Find("PopUp_ForceFinish/diaNow").GetComponent<UILabel>().text = "[000000]现在："+("" + stoneCount)+"钻石~";
			float textSizeX = LS.Control.layouts["Adventure"].transform.Find("PopUp_ForceFinish/diaNow").GetComponent<UILabel>().printedSize.x;
			LS.Control.layouts["Adventure"].transform.Find("PopUp_ForceFinish/diaIcon").localPosition = new Vector3( -30-textSizeX/2, -8, 0);
			LS.Control.layouts["Adventure"].transform.Find("PopUp_NewAdventurePremium/diaNow").GetComponent<UILabel>().text = "[000000]现在："+("" + stoneCount)+"钻石~";
		}
		/// <summary>
		/// Uses the same icon placement as SetGentlemanStoneImage, but the labels show a red
		/// network-error text instead of a count.
		/// </summary>
		public static void SetGentlemanStoneErrorImage(){
			LS.Control.layouts["Adventure"].transform.Find("PopUp_ForceFinish/diaNow").GetComponent<UILabel>().text = "[ff0000]无法连接网络\n~~~~~~~~~~~";
			float textSizeX = LS.Control.layouts["Adventure"].transform.Find("PopUp_ForceFinish/diaNow").GetComponent<UILabel>().printedSize.x;
			LS.Control.layouts["Adventure"].transform.Find("PopUp_ForceFinish/diaIcon").localPosition = new Vector3( -30-textSizeX/2, -8, 0);
			LS.Control.layouts["Adventure"].transform.Find("PopUp_NewAdventurePremium/diaNow").GetComponent<UILabel>().text = "[ff0000]无法连接网络\n~~~~~~~~~~~";
		}
		

		/// <summary>
		/// SetNewAdventure runs before changeScenery, so the scenery sees an adventure in progress
		/// and picks the running panel. The analytics label comes from the map keyed by
		/// selectingAdventure. The notification is due at the current UTC time plus the adventure's
		/// time in seconds.
		/// </summary>
		private void StartNewAdventure(){
			UserData.SetNewAdventure( AdventureSetting.adventureSetting[selectingAdventure] );
			LS.Control.changeScenery( "Adventure" );
			TopScene.TopScript.adventurePopUpDisplayed = false;
			
			Dictionary<int,string> adventureList = new Dictionary<int, string>();
			adventureList[AdventureSetting.adventureId.min30] = "tanken_0.5";
			adventureList[AdventureSetting.adventureId.hour4] = "tanken_4";
			adventureList[AdventureSetting.adventureId.hour8] = "tanken_8";
			adventureList[AdventureSetting.adventureId.premium8] = "premium_8";
			dornetroUnityPlugin2.sendGoogleAnalyticsEvent( "director", "tanken", adventureList[selectingAdventure] );
			
			// The notification is scheduled only when a fello_push object exists in the scene.
			if( GameObject.Find("fello_push") != null ){
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "探索回来了♪~~~~~~",System.DateTime.UtcNow.AddSeconds(AdventureSetting.adventureSetting[selectingAdventure].time),"Adventure");
			}
			Sound.GoAdventure();
		}
		
		
		/// <summary>
		/// The premium adventure costs a fixed 200 stones. If that amount is not buyable, the
		/// not-enough popup is shown instead. Otherwise UseStone's success callback starts the
		/// adventure, mirroring StartNewAdventure without its sound, and its error callback shows
		/// PopUp_Error.
		/// </summary>
		private void StartPremiumAdventure(){
			if( !GentlemanStone.IsBuyable( 200 ) ){
				Show("PopUp_Tarinai");
				Hide("PopUp_NewAdventurePremium");
				return;
			}
			GentlemanStone.UseStone( 200, "Adventure_Premium", () => {
				UserData.SetNewAdventure( AdventureSetting.adventureSetting[selectingAdventure] );
				LS.Control.changeScenery( "Adventure" );
				Hide("PopUp_NewAdventurePremium");
				TopScene.TopScript.adventurePopUpDisplayed = false;
				
				dornetroUnityPlugin2.sendGoogleAnalyticsEvent( "director", "tanken", "premium_8" );
				
				if( GameObject.Find("fello_push") != null ){
					GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "探索回来了♪~~~~~~",System.DateTime.UtcNow.AddSeconds(AdventureSetting.adventureSetting[selectingAdventure].time),"Adventure");
				}
				
			}, () => {
				Show("PopUp_Error");
				Hide("PopUp_NewAdventurePremium");
			} );
		}
		
		/// <summary>
		/// restTime is the number of seconds left. The price is 50 plus 50 for each whole 1800 s
		/// remaining, using integer division: 5000 s gives 5000/1800 = 2, so 150, and anything
		/// under 30 minutes costs 50.
		/// </summary>
		private void SetAdventuringImage(){
			int targetTime = UserData.GetAdventureFinishTime();
			int restTime = targetTime - Utils.GetUnixTime();
			
			forceFinishPrice = 50+restTime/1800*50;
			//端末の時刻に合わせて、localize.
			System.DateTime date = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
			// Converts the finish time from Unix seconds to the device's local clock. The hour and
			// minute are printed without zero padding, so 9:05 shows as 9:5.
			date = date.AddSeconds( targetTime ).ToLocalTime();
			//端末の時刻に合わせて、localize
			Find("Adventuring/backTime").GetComponent<UILabel>().text = date.Hour+":"+date.Minute+"就能结束探索了~~";
			
			string leftTime = "还剩";
			// The hours part appears only from 3600 s upward and the minutes part only from 60 s
			// upward, while seconds always appear. 3725 s reads 1小时2分5秒.
			if( 3600 <= restTime ){
				leftTime += (restTime/3600)+"小时";
			}
			if( 60 <= restTime ){
				leftTime += ((restTime%3600) / 60)+"分";
			}
			leftTime += (restTime%60)+"秒";
			
			Find("Adventuring/dia").GetComponent<UILabel>().text = ""+forceFinishPrice;
			Find("Adventuring/leftTime").GetComponent<UILabel>().text = leftTime;
			
			int adventureId = UserData.GetAdventureId();
			
			// The meter's x scale is elapsed time over total time. For a total of 1800 s with 450
			// s left, it is 0.75.
			Find("Adventuring/Meter").transform.localScale = new Vector3((float)(AdventureSetting.adventureSetting[adventureId].time-restTime)/(float)AdventureSetting.adventureSetting[adventureId].time, 1, 1);
		}
		
		
		/// <summary>
		/// Builds the results panel. It credits the rewards and clears the adventuring flag, so it
		/// pays out only on the visit that first finds the adventure finished.
		/// </summary>
		private void SetAdventureFinishImage(){
			paperStorm = true;
			int adventureId = UserData.GetAdventureId();
			AdventureSetting.ReadAdventureData adventureData = AdventureSetting.GetReadAdventureData( adventureId );
			Find("AdventureFinish/text").GetComponent<UILabel>().text = adventureData.timeString;
			
			// Rewards are credited before the flag is cleared. Clearing it means the next visit
			// takes the list branch instead of paying again.
			UserData.ReceiveAdventureGold( adventureData.getGold );
			UserData.ReceiveAdventureMaterial( adventureData.clearBonus );
			
			UserData.FalseAdventuringFlag();
			
			// The labels start at zero. The last tween of each chest writes the real totals from
			// UserData.
			Find("AdventureFinish/getGold").GetComponent<UILabel>().text = Counter.BigIntNumberFormat( "0", 1 );
			Find("AdventureFinish/getMaterial1").GetComponent<UILabel>().text = "0";
			Find("AdventureFinish/getMaterial2").GetComponent<UILabel>().text = "0";
			Find("AdventureFinish/getMaterial3").GetComponent<UILabel>().text = "0";
			Find("AdventureFinish/getMaterial4").GetComponent<UILabel>().text = "0";
			Find("AdventureFinish/getMaterial5").GetComponent<UILabel>().text = "0";
			
			// There are ten chest slots. Slots past the end of clearBonus are hidden; the others
			// are shown at scale 1 with a box and icon sprite chosen by treasure type. Gold and
			// Material3 share treasureBox3.
			for( int i=0; i<10; i++ ){
				Hide ("AdventureFinish/TreasureBox/flash"+(i+1) );
				Hide ("AdventureFinish/TreasureBox/treasureIcon"+(i+1) );
				if( i >= adventureData.clearBonus.Length ){
					Hide ("AdventureFinish/TreasureBox/treasureBox"+(i+1) );
					Hide ("AdventureFinish/TreasureBox/kirakira"+(i+1) );
					Hide ("AdventureFinish/TreasureBox/treasureBoxLight"+(i+1) );
				}else{
					Show ("AdventureFinish/TreasureBox/treasureBox"+(i+1) );
					Show ("AdventureFinish/TreasureBox/kirakira"+(i+1) );
					Show ("AdventureFinish/TreasureBox/treasureBoxLight"+(i+1) );
					Find( "AdventureFinish/TreasureBox/treasureBox"+(i+1) ).transform.localScale = new Vector3( 1, 1, 1 );
					switch(adventureData.clearBonus[i].type){
					case StageSetting.TreasureType.Gold: 
						Find("AdventureFinish/TreasureBox/treasureBox"+(i+1)).GetComponent<UISprite>().spriteName = "treasureBox3";
						Find("AdventureFinish/TreasureBox/treasureIcon"+(i+1)).GetComponent<UISprite>().spriteName = "Drop_Gold";
						break;
					case StageSetting.TreasureType.Material1: 
						Find("AdventureFinish/TreasureBox/treasureBox"+(i+1)).GetComponent<UISprite>().spriteName = "treasureBox1";
						Find("AdventureFinish/TreasureBox/treasureIcon"+(i+1)).GetComponent<UISprite>().spriteName = "Drop_Material1";
						break;
					case StageSetting.TreasureType.Material2: 
						Find("AdventureFinish/TreasureBox/treasureBox"+(i+1)).GetComponent<UISprite>().spriteName = "treasureBox2";
						Find("AdventureFinish/TreasureBox/treasureIcon"+(i+1)).GetComponent<UISprite>().spriteName = "Drop_Material2";
						break;
					case StageSetting.TreasureType.Material3: 
						Find("AdventureFinish/TreasureBox/treasureBox"+(i+1)).GetComponent<UISprite>().spriteName = "treasureBox3";
						Find("AdventureFinish/TreasureBox/treasureIcon"+(i+1)).GetComponent<UISprite>().spriteName = "Drop_Material3";
						break;
					case StageSetting.TreasureType.Material4: 
						Find("AdventureFinish/TreasureBox/treasureBox"+(i+1)).GetComponent<UISprite>().spriteName = "treasureBox4";
						Find("AdventureFinish/TreasureBox/treasureIcon"+(i+1)).GetComponent<UISprite>().spriteName = "Drop_Material4";
						break;
					case StageSetting.TreasureType.Material5: 
						Find("AdventureFinish/TreasureBox/treasureBox"+(i+1)).GetComponent<UISprite>().spriteName = "treasureBox5";
						Find("AdventureFinish/TreasureBox/treasureIcon"+(i+1)).GetComponent<UISprite>().spriteName = "Drop_Material5";
						break;
					}
				}
			}
			
			OpenTreasureAnimation( adventureData );
			Debug.Log ("Adventure Finished");
		}
		
		
		
		/// <summary>
		/// The required amount is the price from the most recent running-panel refresh.
		/// </summary>
		private void SetForceFinishWindow(){
			Find("PopUp_ForceFinish/diaNeed").GetComponent<UILabel>().text = ""+forceFinishPrice;
			Show ("PopUp_ForceFinish");
		}
		
		
		/// <summary>
		/// Follows the premium pattern: if the price is not buyable, the not-enough popup is shown.
		/// Otherwise, on UseStone's success, UserData is updated and the scenery is requested again
		/// so a panel is picked from the new state.
		/// </summary>
		private void ForceFinish(){
			if( !GentlemanStone.IsBuyable( forceFinishPrice ) ){
				Show("PopUp_Tarinai");
				Hide("PopUp_ForceFinish");
				return;
			}
			GentlemanStone.UseStone( forceFinishPrice, "Adventure_ForceFinish", ()=>{
				UserData.AdventuringForceFinish();
				Sound.AdventureForceFinish();
				LS.Control.changeScenery( "Adventure" );
				Hide("PopUp_ForceFinish");
				
				dornetroUnityPlugin2.sendGoogleAnalyticsEvent( "director", "tanken", "kanryou" );
				
			}, ()=>{
				//エラー
				Show("PopUp_Error");
				Hide("PopUp_ForceFinish");
			} );
		}
		
		
		
		/// <summary>
		/// A one-second tween with an empty step acts as a delay. Its completion queues three
		/// tweens per chest under "openTreasureN": the box's y scale runs from 1 to 0.6; the flash
		/// and icon scale and fade in while the box bounces up to 0.8; then the flash fades out. If
		/// clearBonus is empty, no chest tweens are queued.
		/// </summary>
		public void OpenTreasureAnimation( AdventureSetting.ReadAdventureData adventureData ){
			AnimUtils.AddTweenTask("StageClearAnimation", Easing.Linear, Time.time, 1f, 0f, 1f, (float r ) =>{
				return;
			},()=>{
				Sound.OpenTreasureBox();
				// Capped at 10 to match the ten chest slots.
				for( int i=0; i< ( adventureData.clearBonus.Length > 10 ? 10 : adventureData.clearBonus.Length ); i++ ){
					// The copy gives each callback its own index. The for-loop variable is shared,
					// so lambdas capturing i would all see its final value.
					int i_copy = i;
					// A bottom pivot makes the y scaling squash the box toward its base.
					Find("AdventureFinish/TreasureBox/treasureBox"+(i_copy+1)).GetComponent<UISprite>().pivot = UIWidget.Pivot.Bottom;
					AnimUtils.AddTweenTask( "openTreasure"+(i_copy+1), Easing.Linear, Time.time, 0.3f, 1, 0.6f, (float r) =>{
						Find( "AdventureFinish/TreasureBox/treasureBox"+(i_copy+1) ).transform.localScale = new Vector3( 1, r, 1 );
						return;
					}, () => {
						Find( "AdventureFinish/TreasureBox/flash"+(i_copy+1) ).GetComponent<UISprite>().alpha = 0;
						Find( "AdventureFinish/TreasureBox/flash"+(i_copy+1) ).SetActive( true );
						Find( "AdventureFinish/TreasureBox/treasureIcon"+(i_copy+1) ).GetComponent<UISprite>().alpha = 0;
						Find( "AdventureFinish/TreasureBox/treasureIcon"+(i_copy+1) ).SetActive( true );
						return;
					} );
					AnimUtils.AddTweenTask( "openTreasure"+(i_copy+1), Easing.Linear, Time.time,  0.1f, 0.00001f, 1, (float r) =>{
						// For r below 0.2, the box rises from 0.6 back toward 0.8.
						if( r < 0.2f ){
							Find( "AdventureFinish/TreasureBox/treasureBox"+(i_copy+1) ).transform.localScale = new Vector3( 1, 0.6f+r, 1 );
						}
						Find( "AdventureFinish/TreasureBox/flash"+(i_copy+1) ).transform.localScale = new Vector3( r,r,r );
						Find( "AdventureFinish/TreasureBox/flash"+(i_copy+1) ).GetComponent<UISprite>().alpha = r;
						Find( "AdventureFinish/TreasureBox/treasureIcon"+(i_copy+1) ).transform.localScale = new Vector3( r,r,r );
						Find( "AdventureFinish/TreasureBox/treasureIcon"+(i_copy+1) ).GetComponent<UISprite>().alpha = r;
						return;
					}, () => {
						Find( "AdventureFinish/TreasureBox/treasureBox"+(i_copy+1) ).SetActive( false );
						Find( "AdventureFinish/TreasureBox/treasureBoxLight"+(i_copy+1) ).SetActive( false );
						return;
					} );
					AnimUtils.AddTweenTask( "openTreasure"+(i_copy+1), Easing.Linear, Time.time, 0.1f, 1, 0, (float r) =>{
						Find( "AdventureFinish/TreasureBox/flash"+(i_copy+1) ).GetComponent<UISprite>().alpha = r;
						return;
					}, () => {
						Find( "AdventureFinish/TreasureBox/flash"+(i_copy+1) ).SetActive( false );
						Find( "AdventureFinish/getGold" ).GetComponent<UILabel>().text = Counter.BigIntNumberFormat( UserData.adventureClearGold, 1 );
						Find( "AdventureFinish/getMaterial1" ).GetComponent<UILabel>().text = "" + UserData.adventureClearMaterial[1];
						Find( "AdventureFinish/getMaterial2" ).GetComponent<UILabel>().text = "" + UserData.adventureClearMaterial[2];
						Find( "AdventureFinish/getMaterial3" ).GetComponent<UILabel>().text = "" + UserData.adventureClearMaterial[3];
						Find( "AdventureFinish/getMaterial4" ).GetComponent<UILabel>().text = "" + UserData.adventureClearMaterial[4];
						Find( "AdventureFinish/getMaterial5" ).GetComponent<UILabel>().text = "" + UserData.adventureClearMaterial[5];
						clickEnable = true;
						// Every chest's final tween rewrites the labels and sets clickEnable, but
						// only chest 0 plays the finish sound, so it sounds once.
						if( i_copy == 0 ){
							Sound.AdventureFinish();
						}
						return;
					} );
				}
			} );
		}
	}
}
