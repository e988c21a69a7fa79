/*
 * Builds and runs the power-up screen: a scrolling list with one row per non-ex character, where
 * pressing a row buys that character, levels it up or raises its limit. Initialize clones the row
 * template once and wires the press, release and popup handlers. OnChangeScenery then runs
 * SetListImage, which fills girlDataCache; SetListBuyable and every press read that cache, so it
 * must be built first. A press only records the tap and arms a timer, and Loop counts it down each
 * frame to open the buy or limit-over popup, or to repeat level-ups while the finger is held. All
 * state is static, so every instance shares the rows, the cache and the tap timer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static com.dornetro.unityLibraries.LS;
using Input = com.dornetro.unityLibraries.LS.Input;


namespace TopScene
{
/// <summary>
/// Static members hold all list and tap state; the layout name is only passed on to SceneryBase.
/// </summary>
public class PowerUpScript : SceneryBase, ISceneryBase
{
public PowerUpScript(string layoutName) : base(layoutName)
{
}

 /// <summary>
 /// Row GameObjects keyed by character id from 1 to GirlSetting.GirlId.maxId, with ex characters
 /// left out.
 /// </summary>
 static Dictionary<int, GameObject> girlList = new Dictionary<int, GameObject>();
 /// <summary>
 /// SetListBuyable runs its body only when setListBuyableWait, counted down by frame time, reaches
 /// zero or below, and then resets the wait to this 0.15-second cycle.
 /// </summary>
 static float setListBuyableCycle = 0.15f;
 
 static float setListBuyableWait = 0.0f;
 
 /// <summary>
 /// Set by OnClickListBuyButton and read by the buy popup's button, so the popup buys the character
 /// it was opened for.
 /// </summary>
 static int buyingGirlId = 0;
 
 /// <summary>
 /// Set when OnClickGirlList fills the limit-over popup, and read by that popup's confirm button.
 /// </summary>
 static int LimitOveringGirlId = 0;
 
 /// <summary>
 /// True while Loop is timing a press. OnClickGirlList also reads it to tell a first press, which
 /// only arms the timer, from a repeat fired by Loop, which spends points and levels up.
 /// </summary>
 static bool listTappingFlag = false;
 
 /// <summary>
 /// Row key that Loop passes back to OnClickGirlList or OnClickListBuyButton when the timer fires.
 /// </summary>
 static int tappingListNumber = 0;
 
 /// <summary>
 /// Seconds left before the pending tap fires. With the waits below, a held level-up fires at 0.2
 /// s, at 1.0 s, and then every 0.1 s (1.1, 1.2 and so on).
 /// </summary>
 static float tappingWait = 0.0f;
 
 static float tappingFirstWait = 0.2f;	// 最初のウェイト	
 
 static float tappingSecondWait = 0.8f;	// 2回戦めはこっち	
 
 static float tappingThirdWait = 0.1f;	// 3回目以降はこっち	
 
 /// <summary>
 /// Stays 0 until the first fire; Loop cancels the tap for finger movement only while it is 0.
 /// </summary>
 static int tappingStep = 0;
 
 static bool openBuyWindowflag = false;
 
 static bool openLimitOverWindowflag = false;
 
 /// <summary>
 /// Cleared on press and set on release. Loop checks it only after a fire, so even a quick tap
 /// yields one level-up.
 /// </summary>
 static bool tappingCancelFlag = false;
 
 /// <summary>
 /// Guards each row against restarting its pose animation while it runs. It is indexed by row key,
 /// so keys must stay below 100.
 /// </summary>
 static bool[] animating = new bool[100];
 
 /// <summary>
 /// Keyed by sort rank 1..count, not by id, so row key n shows the entry ranked n. SetListImage
 /// rebuilds it.
 /// </summary>
 static Dictionary<int, GirlSetting.RealGirlData> girlDataCache;
 
 /// <summary>
 /// Pointer position at press time; Loop compares the current pointer against it.
 /// </summary>
 static Vector3 tapPosition;
 
 public void Initialize() {		
    
			
 		BattleMemberController.Initialize();
		BottomButtons.Initialize(Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);
		
		float girlPosition = 0;
																		
		for(var id=1; id<=GirlSetting.GirlId.maxId; ++id){
			if(GirlSetting.IsExCharacter(id)) continue;			
			
			// Each row is a clone of the Scroll/CharaBase template, which is hidden at the end
			// once every clone exists.
			girlList[id] = GameObject.Instantiate(Find("Scroll/CharaBase")) as GameObject;
			girlList[id].transform.parent = Find("Scroll").transform;
			girlList[id].name = "girl_" + id;
			// Reparenting keeps the world transform, so the local scale is reset to 1 afterwards.
			girlList[id].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				
			
			// Rows step 203 units down from 70: id 1 sits at 70, id 2 at -133, id 3 at -336.
			// girlPosition keeps the last row's value for placing the banner.
			float gp = 70 - ((id-1)*203);
			girlList[id].transform.localPosition = new Vector3(0, gp, 0.0f);	
			girlPosition = gp;
			
			girlList[id].transform.Find("Attack").GetComponent<UILabel>().color = Color.white;
			girlList[id].transform.Find("Cost").GetComponent<UILabel>().color = Color.white;
			girlList[id].transform.Find("NowPPS").GetComponent<UILabel>().color = Color.white;
			// Depth 5 + id makes each later row's image draw above the images of the rows before
			// it.
			girlList[id].transform.Find("CharacterImage").GetComponent<UISprite>().depth = 5 + id;
			
			// Per-iteration copy, because the lambdas would otherwise all capture the single
			// for-loop variable.
			int i_copy = id;
			// Pressing only arms the tap through OnClickGirlList and clears the cancel flag;
			// releasing sets the flag, which Loop checks after each repeat.
			ClickEvent.SetOnPressEvent(  girlList[id].transform.Find("PowerUp_ListBase")  , ()=>{
				tappingCancelFlag = false;
				OnClickGirlList ( i_copy );
			});
			
			ClickEvent.SetOnReleaseEvent(girlList[id].transform.Find("PowerUp_ListBase"), ()=>{
				tappingCancelFlag = true;
			});
		}
		
		// The banner sits 170 units below the last row.
		Find("Scroll/Banner").transform.localPosition = new Vector3(0.0f, girlPosition-170.0f, 0.0f);

		ClickEvent.SetOnClickEvent( Find("Scroll/Banner/Texture"), ()=>{
			Application.OpenURL("http://banner.example/");
		});
		
			
		//buyWindow周り===============================
		ClickEvent.SetOnClickEvent(Find("PopUp_Buy/PopUp_Peke"), ()=>{
			Hide("PopUp_Buy");
		});
			
		// OnClickListBuyButton checked the cost before opening this popup. Here the handler spends
		// firstCost, records the purchase and refreshes the battle members and the per-second
		// display.
		ClickEvent.SetOnClickEvent(Find("PopUp_Buy/PopUp_Buy"), ()=>{
			var girlData = GirlSetting.GetRealGirlData(buyingGirlId);
			Counter.UseTotalPoint(girlData.firstCost);
			UserData.BuyNewGirl(girlData.id);
			BattleMemberController.ReloadAllGirlData ();
			Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject );
			
			Hide("PopUp_Buy");
			
			// Short analytics label per id. buyingGirlId needs an entry here, because a missing
			// key makes the indexer throw before the sound and list refresh run.
			var girlNameList = new Dictionary<int,string>();
			girlNameList[GirlSetting.GirlId.Magician01] = "cocoa";
			girlNameList[GirlSetting.GirlId.KnightDia01] = "daiya";
			girlNameList[GirlSetting.GirlId.KnightSpade01] = "spade";
			girlNameList[GirlSetting.GirlId.Hammer01] = "hinano";
			girlNameList[GirlSetting.GirlId.Lightsaber01] = "kaori";
			girlNameList[GirlSetting.GirlId.KnightHeart01] = "heart";
			girlNameList[GirlSetting.GirlId.Gunner01] = "ayaka";
			girlNameList[GirlSetting.GirlId.Sanae01] = "sanae";
			girlNameList[GirlSetting.GirlId.Rabbit] = "usag";
			girlNameList[GirlSetting.GirlId.Cat01] = "cat";
			girlNameList[GirlSetting.GirlId.Shizuku01] = "shizuku";
			girlNameList[GirlSetting.GirlId.Egg01] = "humpty";
			girlNameList[GirlSetting.GirlId.Fork01] = "eris";
			girlNameList[GirlSetting.GirlId.KnightWhite01] = "kishi";
			girlNameList[GirlSetting.GirlId.Yuzuki01] = "yuzuki";
			girlNameList[GirlSetting.GirlId.Hat01] = "boushi";
			girlNameList[GirlSetting.GirlId.Manami01] = "manami";
			girlNameList[GirlSetting.GirlId.Sakura01] = "sakura";
			girlNameList[GirlSetting.GirlId.QueenRed01] = "redjyoou";
			dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "girl", girlNameList[buyingGirlId]);
					
			Sound.BuyCharacter();
			
			SetListImage();
		});
			
			
		//LimitOver周り===============================
		ClickEvent.SetOnClickEvent(Find("PopUp_LimitOver/PopUp_Peke"), ()=>{
			Hide("PopUp_LimitOver");
		});
			
		// Checks again that limit-over is enabled and affordable; if either fails, it returns and
		// leaves the popup open.
		ClickEvent.SetOnClickEvent(Find("PopUp_LimitOver/PopUp_LimitOver"), ()=>{
			var girlData = GirlSetting.GetRealGirlData(LimitOveringGirlId);
			if(!girlData.enableLimitOver) return;
			if(!Counter.IsBuyable(girlData.limitOverCost)) return;
			Counter.UseTotalPoint(girlData.limitOverCost);
			UserData.SetGirlLimitOver(girlData.id);
			BattleMemberController.ReloadGirlData (girlData.id);
			Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject );
			
			Hide("PopUp_LimitOver");
			
			Sound.LimitOver();
			
			SetListImage();
		});		
				
		Hide("Scroll/CharaBase");
	}
	
	
	/**
	 * シーン切り替え時に呼ばれるメソッド
	 */
	public void OnChangeScenery()
	{
		
		// The icon ad is shown unless the ad-off flag is set.
		if(!UserData.GetOffAdFlag()){
			var am = AdManager.GetInstance();
			am.ShowSelect(new string[]{"IMobileIconAd_top"});
		}
		
		Sound.attackSeEnable = false;
		
		// リストTapやめ
		PowerUpScript.listTappingFlag = false;
		
		//レイアウトコントロール管理下に入れる
		Control.subLayouts["BottomButtons"].SetActive(true);
		Control.subLayouts["HeaderCounter"].SetActive(true);

		
		// PopUpを閉じる
		Hide( "PopUp_Buy" );
		Hide( "PopUp_LimitOver" );
							
			
		Control.subLayouts["HeaderCounter"].transform.Find("kakusan_boost").gameObject.SetActive(false);
	
		EnemyController.enemyDeathEnable = false;
	
		// SetListImage must run before SetListBuyable, which reads the girlDataCache that
		// SetListImage builds.
		SetListImage();
		
		SetListBuyable();


		// BGM再生
		if(EnemyController.IsBoss) Sound.BossBGM();
		else Sound.TestBGM();
		
			
		var nowStageData = StageSetting.GetPlayingStageData();
			
		// 背景イメージ変更
		Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load("Common/Image/Background/" + nowStageData.background) as Texture2D;
		
		// GetAutoAttackTime is divided by 3600, so 7200 shows as 2 and 5400 as 1.5.
		Find("Scroll/AutoText").GetComponent<UILabel>().text = "我们在应用结束后~~~" + (UserData.GetAutoAttackTime() / 3600f) + "小时也会一直战斗！"; 
			
		// ポイント表示
		Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject , true);
		Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject );
	}

	/**
	 * ループ
	 */
	public void Loop()
	{	
		Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject , false);
		
		
		BattleMemberController.Loop();
		
		
		// Throttled internally to the 0.15-second cycle.
		SetListBuyable();


		if(listTappingFlag){
			
			if(tappingStep == 0 ){
				// 指を動かしてたら中止
				Vector3 tappingMousePosition = Input.GetMousePosition();
				// Cancels the tap when the pointer drifts more than 10 units vertically from the
				// press point. For a press at y 500, y 489 cancels and y 491 does not. Horizontal
				// movement is ignored.
				if(tappingMousePosition.y+10 < tapPosition.y|| tappingMousePosition.y-10 > tapPosition.y){
					PowerUpScript.listTappingFlag = false;
					PowerUpScript.openBuyWindowflag = false;
					PowerUpScript.openLimitOverWindowflag = false;
					return;
				}
			}
			
				
			tappingWait -= Time.deltaTime;
			if(tappingWait < 0.0f){
				// Buy and limit-over taps fire once, after the first 0.2-second wait, and then end
				// the tap.
				if(openBuyWindowflag){
					OnClickListBuyButton(tappingListNumber);
					PowerUpScript.listTappingFlag = false;
					return;
				}
				
				if(openLimitOverWindowflag){
					Show("PopUp_LimitOver");
					PowerUpScript.listTappingFlag = false;
					PowerUpScript.openLimitOverWindowflag = false;
					return;
				}
				
				// Level-up taps repeat: step 1 waits 0.8 s and later steps 0.1 s. listTappingFlag
				// is still true at this point, so OnClickGirlList spends and levels up instead of
				// re-arming.
				tappingStep++;
				if(tappingStep == 1){
					tappingWait = tappingSecondWait;	
				}else{
					tappingWait = tappingThirdWait;	
				}
				OnClickGirlList(tappingListNumber);
				
				// Checked only after the fire, so releasing before the first wait ends still gives
				// one level-up.
				if(tappingCancelFlag){
					PowerUpScript.listTappingFlag = false;		
					return;
				}
				
			}
		}
		
	}
	
	
	
	
	
	
	
	/**
	 * リストの画像を更新
	 */
	void SetListImage()
	{				

		// ここでsort値の小さい順に並び変える			
		
		girlDataCache = new Dictionary<int, GirlSetting.RealGirlData>();
				
		List<GirlSetting.RealGirlData> girlDataList = new List<GirlSetting.RealGirlData>();
		for(var id=1; id<=GirlSetting.GirlId.maxId; ++id){
			if(GirlSetting.IsExCharacter(id)) continue;
			girlDataList.Add( GirlSetting.GetRealGirlData(id) );
		}
				
		var sortGirlDataList = new Dictionary<int,GirlSetting.RealGirlData>();
		var count = girlDataList.Count;
		// Selection sort by ascending sort value: each pass picks the smallest remaining entry and
		// removes it. Because only a strictly smaller value replaces the pick, ties keep list
		// order. Sort values 30, 10, 20 give rank 1 = 10, rank 2 = 20, rank 3 = 30.
		for(var i=1; i<= count; ++i){
			var lowestGirlData = new GirlSetting.RealGirlData();
			// Starting value for the minimum search. An entry whose sort is 100000000 or more is
			// never picked, so the default-constructed lowestGirlData is stored in its place.
			lowestGirlData.sort = 100000000;
			
			foreach(var girlData in girlDataList){
				if(lowestGirlData.sort > girlData.sort){					
					lowestGirlData = girlData;
				}
			}
			

			girlDataList.Remove(lowestGirlData);			
			sortGirlDataList[i] = lowestGirlData;	
		}
		
		girlDataCache = sortGirlDataList;
		
	

		// Row key id is filled with the entry at rank id. Purchases and level-ups use girlData.id,
		// the real id.
		for(var id=1; id<=GirlSetting.GirlId.maxId; ++id){
			if(GirlSetting.IsExCharacter(id)) continue;
		
			var girlData = girlDataCache[id];				
				
			if(girlData.level != 0){ 
				if(girlData.enableLimitOver){
					// Characters with limit-over enabled show limitOverLevel + 1 once it is 1 or
					// more (limitOverLevel 2 shows 3); others show MAX. Level 0 means not yet
					// bought.
					girlList[id].transform.Find("Name").GetComponent<UILabel>().text = "[000000]" + girlData.name + " [f33c81]" + (girlData.limitOverLevel>=1 ? ""+(girlData.limitOverLevel+1) : "") ;
				}else{
					girlList[id].transform.Find("Name").GetComponent<UILabel>().text = "[000000]" + girlData.name + " [f33c81]MAX";
				}
			}else{
				girlList[id].transform.Find("Name").GetComponent<UILabel>().text = "[000000]？？？？";
			}
	

			
			
			
			if(girlData.level != 0){
				girlList[id].transform.Find("CharacterImage").GetComponent<UISprite>().spriteName= girlData.fileName + "_a";
			}else{
				girlList[id].transform.Find("CharacterImage").GetComponent<UISprite>().spriteName= girlData.fileName + "_silhouette";				
			}
			
			girlList[id].transform.Find("CharacterImage").transform.localPosition = new Vector3(-445, 0, 0);
			
			if(girlData.level == 0){
				girlList[id].transform.Find("MaxLevel").GetComponent<UILabel>().text = "";		
				girlList[id].transform.Find("NowLevel").GetComponent<UILabel>().text = ""; 		
   				}else if(girlData.level < girlData.maxLevel){
   					girlList[id].transform.Find("MaxLevel").GetComponent<UILabel>().text = "/" + girlData.maxLevel;		
   					// The current level comes from UserData rather than from girlData.level.
   					girlList[id].transform.Find("NowLevel").GetComponent<UILabel>().text = "" + UserData.GetGirlLevel(girlData.id); 		
  					// NowLevel moves left by the printed width of the "/max" label; a 60-unit-wide
  					// label puts it at x 430.
  					Vector2 s = girlList[id].transform.Find("MaxLevel").GetComponent<UILabel>().printedSize;
  					float x = 490.0f - s.x;
  					girlList[id].transform.Find("NowLevel").localPosition = new Vector3(x, 22, 0);  					
				}else{
					girlList[id].transform.Find("MaxLevel").GetComponent<UILabel>().text = "";		
					girlList[id].transform.Find("NowLevel").GetComponent<UILabel>().text = "MAX"; 		
					girlList[id].transform.Find("NowLevel").localPosition = new Vector3(490, 22, 0);
				}
			
			if(girlData.level != 0){
				girlList[id].transform.Find("NowPPS").GetComponent<UILabel>().text = "[000000]" + Counter.BigIntNumberFormat(girlData.attackPerSecond, 1) + "[000000]/秒";				
			}else{
				girlList[id].transform.Find("NowPPS").GetComponent<UILabel>().text = "";
			}
			
			if(girlData.level != 0){
				// Adds the item bonus as a percentage: upAttack 200 with itemAttackEffective 50
				// gives 200 + 200*100*50/10000 = 300.
				girlList[id].transform.Find("Attack").GetComponent<UILabel>().text = "[000000]+" + Counter.BigIntNumberFormat( girlData.upAttack + (girlData.upAttack*100*girlData.itemAttackEffective/10000), 1) + "[000000]/秒";
			}else{
				girlList[id].transform.Find("Attack").GetComponent<UILabel>().text =  "";
			}
			
			// Maxed rows show "-", bought rows show the next-level cost, and unbought rows show
			// the first cost at a different position and width.
			if(girlData.level >= girlData.maxLevel){
				girlList[id].transform.Find("Cost").GetComponent<UILabel>().text = "[000000]-";
				girlList[id].transform.Find("Cost").localPosition = new Vector3(449, -58, 0);
				girlList[id].transform.Find("Cost").GetComponent<UILabel>().width = 810;
			}else if(girlData.level != 0){
				girlList[id].transform.Find("Cost").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(girlData.nextLevelCost, 1);
				girlList[id].transform.Find("Cost").localPosition = new Vector3(449, -58, 0);
				girlList[id].transform.Find("Cost").GetComponent<UILabel>().width = 810;
			}else{
				girlList[id].transform.Find("Cost").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(girlData.firstCost, 1);
				girlList[id].transform.Find("Cost").localPosition = new Vector3(262, -42, 0);
				girlList[id].transform.Find("Cost").GetComponent<UILabel>().width = 635;
			}
			
			
			
			
			// The limit-over button appears only at max level with limit-over enabled.
			if(girlData.level >= girlData.maxLevel && girlData.enableLimitOver){
				girlList[id].transform.Find("PowerUp_LimitOver").gameObject.SetActive(true);
				
			}else{
				girlList[id].transform.Find("PowerUp_LimitOver").gameObject.SetActive(false);
			}
			
			// ListBase sprite 3 marks an affordable unbought row, 2 an unaffordable one and 1 a
			// bought one; SetListBuyable keeps sprites 2 and 3 current.
			if(girlData.level == 0){
				girlList[id].transform.Find("PowerUp_Buy").gameObject.SetActive(true);
				if(Counter.IsBuyable(girlData.firstCost)){
					girlList[id].transform.Find("PowerUp_ListBase").GetComponent<UISprite>().spriteName = "PowerUp_ListBase3";
				}else{
					girlList[id].transform.Find("PowerUp_ListBase").GetComponent<UISprite>().spriteName = "PowerUp_ListBase2";
				}
			}else{
				girlList[id].transform.Find("PowerUp_Buy").gameObject.SetActive(false);
				girlList[id].transform.Find("PowerUp_ListBase").GetComponent<UISprite>().spriteName = "PowerUp_ListBase1";
			}
		}
	}
	
	/**
	 * リストの購入可能状態を切り替えるループ
	 */
	void SetListBuyable()
	{
		
		// Frame time counts the wait down, so at 60 fps the body runs about every ninth frame.
		setListBuyableWait -= Time.deltaTime;
		if(setListBuyableWait > 0.0f) return;
		setListBuyableWait = setListBuyableCycle;
			
		for(var id=1; id<=GirlSetting.GirlId.maxId; ++id){			
			if(GirlSetting.IsExCharacter(id)) continue;
			
			var girlData = girlDataCache[id];		
	
			// The dark overlay shows whenever the relevant cost cannot be paid: the next-level
			// cost if bought, the first cost if not.
			if(girlData.level != 0){
				girlList[id].transform.Find("PowerUp_AlphaBlack").gameObject.SetActive( Counter.IsBuyable(girlData.nextLevelCost) ? false :true );				
			}else{
				girlList[id].transform.Find("PowerUp_AlphaBlack").gameObject.SetActive( Counter.IsBuyable(girlData.firstCost) ? false :true );	
				if(Counter.IsBuyable(girlData.firstCost)){
					girlList[id].transform.Find("PowerUp_ListBase").GetComponent<UISprite>().spriteName = "PowerUp_ListBase3";
				}else{
					girlList[id].transform.Find("PowerUp_ListBase").GetComponent<UISprite>().spriteName = "PowerUp_ListBase2";
				}
			}
		}
	}
	
	/**
	 * リストをクリックした時
	 */
	void OnClickGirlList(int listNumber)
	{
		
		// listNumber is a row key, so the entry is looked up by rank.
		var girlData = girlDataCache[listNumber];
		// Unbought: arms a tap that Loop turns into OnClickListBuyButton after the first wait,
		// unless the finger moves first.
		if(girlData.level == 0){		//未購入	
	

			openBuyWindowflag = true;
			openLimitOverWindowflag = false;
	
			listTappingFlag = true;
			tappingListNumber = listNumber;
			tappingWait = tappingFirstWait;		
			tappingStep = 0;
			tapPosition = Input.GetMousePosition();
							
			return;
		}
		
		
		
		// At max level: fills the limit-over popup and arms a tap that Loop turns into showing it.
		// Without limit-over the press does nothing.
		if(girlData.level >= girlData.maxLevel){		//レベルが最大
			
			if(girlData.enableLimitOver){							
				
				LimitOveringGirlId = girlData.id;
				
				Find("PopUp_LimitOver/CharacterImage").GetComponent<UISprite>().spriteName = girlData.fileName + "_a";
				Find("PopUp_LimitOver/Cost").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(girlData.limitOverCost, 1);
				
				// Affordability picks either the live confirm button or its "_g" twin.
				if(Counter.IsBuyable(girlData.limitOverCost)){
					Show("PopUp_LimitOver/PopUp_LimitOver");
					Hide("PopUp_LimitOver/PopUp_LimitOver_g");
				}else{
					Hide("PopUp_LimitOver/PopUp_LimitOver");
					Show("PopUp_LimitOver/PopUp_LimitOver_g");	
				}
							
							
				listTappingFlag = true;
				tappingWait = tappingFirstWait;
				openLimitOverWindowflag = true;
				openBuyWindowflag = false;
				tappingStep = 0;
				tapPosition = Input.GetMousePosition();	
			}
			
			return;
		}
		
		
		
		
		
		// An unaffordable level-up ends any running tap.
		if(! Counter.IsBuyable(girlData.nextLevelCost) ){
			// リストTap
			listTappingFlag = false;
			return;
		}
				
		// The first press only arms the timer; the level-up happens when Loop calls back with
		// listTappingFlag still true.
		if(!listTappingFlag){
			
			openBuyWindowflag = false;
			
				
			listTappingFlag = true;			
			tappingListNumber = listNumber;			
			tappingWait = tappingFirstWait;	
			tappingStep = 0;
			tapPosition = Input.GetMousePosition();
			return;	
		}

		// お金を消費
		Counter.UseTotalPoint (girlData.nextLevelCost);
		UserData.SetGirlLevelUp(girlData.id);

		BattleMemberController.ReloadGirlData(girlData.id);
		
		// ポイント表示更新
		Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject );

		// Rebuilds girlDataCache; the local girlData stays the snapshot from before this level-up.
		SetListImage();

		// ポーズ


		if(!animating[listNumber]){
			// Stops any easing still running under this row's names, then shows the "_b" pose.
			// When the easing completes, the "_a" image returns and the guard clears.
			Easing.Stop("characterJump" + listNumber);
			Easing.Stop("characterRotate" + listNumber);
			Easing.Stop("characterPose" + listNumber);
			Easing.Stop("characterPose2" + listNumber);
			
			animating[listNumber] = true;
			girlList[listNumber].transform.Find("CharacterImage").GetComponent<UISprite>().spriteName = girlData.fileName + "_b";
			girlList[listNumber].transform.Find("CharacterImage").transform.localPosition = new Vector3(-445, 0, 0);
			
			Easing.EasyStart("characterPose" + listNumber, Easing.Type.QuinticJump, 1, 0, 100, (float r) => {
				girlList[listNumber].transform.Find("CharacterImage").GetComponent<UISprite>().spriteName = girlData.fileName + "_b";
			}, () => {
				girlList[listNumber].transform.Find("CharacterImage").GetComponent<UISprite>().spriteName = girlData.fileName + "_a";
				animating[listNumber] = false;
			});
		}
		
		Sound.LevelUp(listNumber);
		
		// girlData holds the level before this level-up, so level + 1 is the new level. With
		// maxLevel 50, going from 49 to 50 stops the repeat.
		if(girlData.level+1 >= girlData.maxLevel){
			// リストTap
			listTappingFlag = false;
			return;
		}
	}
	
	/**
	 * リストの購入ボタンをクリックした時
	 */
	void OnClickListBuyButton(int listNumber)
	{
		var girlData = girlDataCache[listNumber];
		// When the first cost can't be paid, nothing happens and the popup stays closed.
		if(! Counter.IsBuyable(girlData.firstCost) ){
			return;
		}
		
		// Remembered for the popup's buy button.
		buyingGirlId = girlData.id;
		
			
		// The popup shows the silhouette, the first cost and the first attack.
		Find("PopUp_Buy/CharacterImage").GetComponent<UISprite>().spriteName = girlData.fileName + "_silhouette";
		Find("PopUp_Buy/Cost").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(girlData.firstCost, 1);
		Find("PopUp_Buy/Attack").GetComponent<UILabel>().text = "[000000]+" + Counter.BigIntNumberFormat(girlData.firstAttack, 1) + "[000000]/秒";
		Show("PopUp_Buy");
	}
}



}
