/*
 * Runs a booster crafting screen that shows two lists, built from the booster settings whose
 * unlock stage the player has cleared: boosters not yet obtained, each with its material costs and
 * whether the player holds enough, and boosters already obtained. SetAllListImage sorts the
 * settings by their sort value and rebuilds both lists, recording each unobtained row in the
 * static itemList and itemListId maps. A row's get button calls OnClickList, which stores the
 * booster id in selectingItem and opens PopUp_Kakunin. Confirming there runs OnClickGet, which
 * spends the materials, marks the booster obtained, reloads girl data and refreshes the existing
 * rows through ReSetListImage.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using static com.dornetro.unityLibraries.LS;

using static StageSetting;
using static GirlSetting;
using static BoosterSetting;

namespace MaterialScene
{
	public class MaterialScript : SceneryBase, ISceneryBase
	{
		public MaterialScript(string layoutName) : base(layoutName) {}

		/// <summary>
		/// Set to 0 each time the screen is entered; nothing in this class reads it.
		/// </summary>
		public int viewList;

		/// <summary>
		/// Row templates for the two lists, hidden in Initialize and cloned with Instantiate
		/// whenever a list needs a row it does not have yet.
		/// </summary>
		GameObject listBase;
		GameObject GotBase;
		/// <summary>
		/// Maps a 1-based row position in ItemList to its row object; SetAllListImage replaces this
		/// dictionary each time it runs, so it holds only the current rows.
		/// </summary>
		static Dictionary<int, GameObject> itemList = new Dictionary<int, GameObject>();
		/// <summary>
		/// Same row-position key mapped to the booster id on that row; it is only overwritten,
		/// never cleared, and ReSetListImage looks it up only for keys present in itemList.
		/// </summary>
		static Dictionary<int, int> itemListId = new Dictionary<int, int>();

		/// <summary>
		/// Booster id picked in OnClickList and consumed by OnClickGet; it stays 0 until a row's
		/// get button has been pressed.
		/// </summary>
		static int selectingItem = 0;

		/// <summary>
		/// 初期化処理
		/// </summary>
		public void Initialize()
		{
			//BattleMemberController初期化
			BattleMemberController.Initialize();

			//下部ボタン初期化
			BottomButtons.Initialize(Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);

			//ヘッダーカウンター初期化
			Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter" ).gameObject, false);

			// The templates are deactivated so that they do not show up as list entries
			// themselves.
			listBase = Find("ItemList/ItemListBase");
			listBase.SetActive(false);
			GotBase = Find("GotList/ItemListBase");
			GotBase.SetActive(false);

			ClickEvent.SetOnReleaseEvent(Find ("GotList/Header/Button_ItemList"), delegate() {

				Show (new string[]{"ItemList"});
				Hide (new string[]{"GotList"});

			});

			// Rebuilds before switching to GotList, because ReSetListImage only updates rows in
			// place and never moves a newly obtained booster into GotList.
			ClickEvent.SetOnReleaseEvent(Find("ItemList/Header/Button_GotList"), delegate() {

				SetAllListImage();
				Hide (new string[]{"ItemList"});
				Show (new string[]{"GotList"});

			});

			// The Library page is set before the scene change so that the Library scene opens on
			// its "ranking" page; the ItemList header button does the same.
			ClickEvent.SetOnReleaseEvent(Find("GotList/Header/Button_GirlEffect"), delegate() {
				LibraryScene.LibraryScript.viewIngPage = "ranking";
				SceneControl.ChangeSceneWithBlackOut("LibraryScene", "Library");

			});

			ClickEvent.SetOnReleaseEvent(Find("ItemList/Header/Button_GirlEffect"), delegate() {
				LibraryScene.LibraryScript.viewIngPage = "ranking";
				SceneControl.ChangeSceneWithBlackOut("LibraryScene", "Library");

			});

			ClickEvent.SetOnReleaseEvent(Find("PopUp_Kakunin/PopUp_Peke"), delegate() {
				Hide (new string[]{"PopUp_Kakunin"});
			});

			ClickEvent.SetOnReleaseEvent(Find("PopUp_Kakunin/PopUp_ButtonGet"), delegate() {
				OnClickGet();
			});

		}

		public void OnChangeScenery()
		{
			// The top icon ad is shown only while the player's ad-off flag is not set.
			if(!UserData.GetOffAdFlag())
			{
				AdManager ad = AdManager.GetInstance();
				ad.ShowSelect(new string[]{"IMobileIconAd_top"});
			}

			//下部ボタン、カウンターを有効化
			Control.subLayouts["BottomButtons"].SetActive(true);
			Control.subLayouts["HeaderCounter"].SetActive(true);

			// Loads the background texture named by the current stage data from Resources; if that
			// asset is missing, the `as` cast yields null.
			RealStageData sdata = GetPlayingStageData();
			Find("BackGround").GetComponent<UITexture>().mainTexture 
				= Resources.Load("Common/Image/Background/" + sdata.background) as Texture2D;
			
			//敵が死んだかのフラグをfalseに
			EnemyController.enemyDeathEnable = false;
			
			//ストーン数を表示
			Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter" ).gameObject, true);
			//PPS表示
			Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter" ).gameObject);

			//各種初期化

			Hide(new string[] {"PopUp_Kakunin"});

			// Every visit starts on ItemList, with the confirmation popup closed and both lists
			// rebuilt from the current save data.
			this.viewList = 0;

			Show(new string[] {"ItemList"});
			Hide (new string[] {"GotList"});

			SetAllListImage ();
		}
		
		public void Loop()
		{
			//ストーンテキスト
			Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter" ).gameObject, false);
			BattleMemberController.Loop();

		}

		private void SetAllListImage()
		{
			// The values are copied into a separate list so that the selection sort below can
			// remove entries without touching the settings dictionary.
			List<BoosterSettingBase> bonus = new List<BoosterSettingBase>(BoosterSetting.GetBoosterList().Values);
			itemList = new Dictionary<int, GameObject>();
			
			Dictionary<int, BoosterSettingBase> bonusDictionary = new Dictionary<int, BoosterSettingBase>();
			
			//ソートに従った順番に入れ替え
			int boosterCount = bonus.Count;
			// Selection sort: each pass takes the remaining booster with the smallest sort value
			// and stores it under the next rank. For sort values 30, 10 and 20, the result is
			// 1→10, 2→20, 3→30. Because the comparison is a strict >, ties keep whichever booster
			// is found first. A booster whose sort value is 100000000 or more is never picked; the
			// new placeholder object is stored for that rank instead.
			for(int i = 1; i <= boosterCount; i ++){
				
				BoosterSettingBase lowestBooster = new BoosterSettingBase();
				lowestBooster.sort = 100000000;
				
				foreach(BoosterSettingBase bonusData in bonus)
				{
					if(lowestBooster.sort > bonusData.sort) {
						lowestBooster = bonusData;
					}
				}
				
				bonus.Remove(lowestBooster);
				
				bonusDictionary[i] = lowestBooster;
				
			}
			
			//ロードレシピ
			int listCount = 0;
			// All existing rows are hidden first and only the rows that get filled are turned back
			// on, so rows left over from a longer earlier list stay hidden. The template sits
			// outside this container, so it is not affected.
			Control.SetChildrenActive(Find("ItemList/ItemList"), false);

			foreach(KeyValuePair<int, BoosterSettingBase> data in bonusDictionary) {
				
				//解放ステージが到達してない場合は未表示
				if(data.Value.conditionStage > UserData.GetClearStageId()) {
					continue;
				}

				//ゲット済みか
				if(UserData.IsBoosterGet(data.Value.id)) {
					continue;
				}

				listCount ++;

				//ゲットできるか
				bool canGetFlag = true;
				
				//--- ListIconの作成 ---
				GameObject listObject;
				// Rows are reused by their name, List_1, List_2 and so on, and a new row is cloned
				// only when no row of that name exists yet.
				if(Control.layouts["Material"].transform.Find("ItemList/ItemList/List_" + listCount)==null)
				{
					//↑が存在しないなら新規作成
					listObject = UnityEngine.Object.Instantiate(listBase) as GameObject;
					listObject.transform.parent = Find("ItemList/ItemList").transform;
					listObject.name = "List_" + listCount;
					// After reparenting, the local scale is reset to 1 so that the clone keeps the
					// template's size under the new parent.
					listObject.transform.localScale = new Vector3(1f, 1f, 1f);
				}
				else
				{
					//↑が存在するならそこから呼ぶ
					listObject = Find("ItemList/ItemList/List_" + listCount);
				}
				
				Transform listTransform = listObject.transform;
				listTransform.Find("Name").GetComponent<UILabel>().text = data.Value.name;
				listTransform.Find("Body").GetComponent<UILabel>().text = data.Value.body;
				listTransform.Find("IconImage").GetComponent<UISprite>().spriteName = data.Value.iconFile;
				// The obtained marker is hidden on every rebuild; only ReSetListImage turns it on.
				listTransform.Find("List_Sumi").gameObject.SetActive(false);
				
				//--- マテリアル画像を作成、ゲットができるかどうかを判定 ---
				//1
				listTransform.Find("MaterialIcon1").GetComponent<UISprite>().spriteName = "List_Material" + data.Value.needMaterial1Number;
				listTransform.Find("MaterialCount1").GetComponent<UILabel>().text = "x " + data.Value.needMaterial1Count;
				// Material 1 is always required, while material 2 counts only when its number is
				// nonzero. The get button is enabled only when the player holds enough of every
				// required material.
				if(UserData.GetMaterialCount(data.Value.needMaterial1Number) < data.Value.needMaterial1Count) {
					canGetFlag = false;
				}
				
				//2
				if(data.Value.needMaterial2Number != 0){
					
					listTransform.Find("MaterialIcon2").GetComponent<UISprite>().spriteName = "List_Material" + data.Value.needMaterial2Number;
					listTransform.Find("MaterialCount2").GetComponent<UILabel>().text = "x " + data.Value.needMaterial2Count;
					listTransform.Find("MaterialIcon2").gameObject.SetActive(true);
					listTransform.Find("MaterialCount2").gameObject.SetActive(true);
					
					if(UserData.GetMaterialCount(data.Value.needMaterial2Number) < data.Value.needMaterial2Count) {
						canGetFlag = false;
					}
					
				} else {
					listTransform.Find("MaterialIcon2").gameObject.SetActive(false);
					listTransform.Find("MaterialCount2").gameObject.SetActive(false);
				}
				
				//決定ボタンの表示
				listTransform.Find("List_Get").gameObject.SetActive(canGetFlag);
				listTransform.Find("List_Get_g").gameObject.SetActive(canGetFlag ? false : true);

				//ゲット時の効果
				switch(data.Value.effectiveType){

				// AllAttack reads its current bonus from girl id 1. If itemAttackEffectiveTypeAll
				// is 5 and effective is 3, the label shows 5% then 8%. Effect types not handled
				// here leave the Effect label as it was on the reused row.
				case (BoosterEffectiveType.AllAttack):
					RealGirlData girl = GetRealGirlData(1);
					listTransform.Find("Effect").GetComponent<UILabel>().text = "现在：+" + girl.itemAttackEffectiveTypeAll + "% → " + (girl.itemAttackEffectiveTypeAll + data.Value.effective) + "%";
					break;
				case (BoosterEffectiveType.GirlAttack):
					girl = GetRealGirlData(data.Value.targetGirlId);
					listTransform.Find("Effect").GetComponent<UILabel>().text = "现在：+" + girl.itemAttackEffectiveTypeGirl + "% → " + (girl.itemAttackEffectiveTypeGirl + data.Value.effective) + "%";
					break;
				default: 
					break;
					
				}

				//--- ボタンを設定 ---
				int idCopy = data.Value.id;
				ClickEvent.SetOnReleaseEvent(listTransform.Find("List_Get"), delegate() {
					OnClickList(idCopy);
				});
				
				//--- listPanelの位置を決定し、Activeを有効化 ---
				listObject.SetActive(true);
				// Rows are stacked 146 units apart, starting at y = 47: row 1 sits at 47, row 2 at
				// -99 and row 3 at -245.
				listObject.transform.localPosition = new Vector3(0f, 47 - (listCount - 1)*146, 0f);
				
				itemList[listCount] = listObject;
				itemListId[listCount] = data.Value.id;

				
			}


			//ロードレシピ
			listCount = 0;
			Control.SetChildrenActive(Find("GotList/ItemList"), false);
			
			// This second pass lists only boosters that are unlocked and already obtained. These
			// rows show only the name, body text and icon, and they are not recorded in itemList,
			// so ReSetListImage never touches them.
			foreach(KeyValuePair<int, BoosterSettingBase> data in bonusDictionary) {
			
				//解放ステージが到達してない場合は未表示
				if(data.Value.conditionStage > UserData.GetClearStageId()) {
					continue;
				}

				//ゲット済みでないものはスルー
				if(!UserData.IsBoosterGet(data.Value.id)) {
					continue;
				}

				listCount ++;

				//--- ListIconの作成 ---
				GameObject listObject;
				if(Control.layouts["Material"].transform.Find("GotList/ItemList/List_" + listCount)==null)
				{
					//↑が存在しないなら新規作成
					listObject = UnityEngine.Object.Instantiate(GotBase) as GameObject;
					listObject.transform.parent = Find("GotList/ItemList").transform;
					listObject.name = "List_" + listCount;
					listObject.transform.localScale = new Vector3(1f, 1f, 1f);
				}
				else
				{
					//↑が存在するならそこから呼ぶ
					listObject = Find("GotList/ItemList/List_" + listCount);
				}
				
				Transform listTransform = listObject.transform;
				listTransform.Find("Name").GetComponent<UILabel>().text = data.Value.name;
				listTransform.Find("Body").GetComponent<UILabel>().text = data.Value.body;
				listTransform.Find("IconImage").GetComponent<UISprite>().spriteName = data.Value.iconFile;
			
				//--- listPanelの位置を決定し、Activeを有効化 ---
				listObject.SetActive(true);
				listObject.transform.localPosition = new Vector3(0f, 47 - (listCount - 1)*146, 0f);
			}


			SetHaveMaterialImage();
		}

		//レシピボタンをクリックした場合
		private void ReSetListImage()
		{
			// Updates the current ItemList rows without rebuilding them, so every row keeps its
			// position. A booster obtained just now stays in ItemList with its obtained marker
			// shown until the next SetAllListImage moves it to GotList.
			foreach(KeyValuePair<int, GameObject> data in itemList) {
				
				BoosterSetting.BoosterSettingBase boosterData = BoosterSetting.GetBoosterSetting(itemListId[data.Key]);
				
				//--- ListIconの作成 ---
				Transform listTransform = data.Value.transform;
				
				//ゲットできるか
				bool canGetFlag = true;
				
				//--- マテリアル画像を作成、ゲットができるかどうかを判定 ---
				//1
				if(UserData.GetMaterialCount(boosterData.needMaterial1Number) < boosterData.needMaterial1Count) {
					canGetFlag = false;
				}
				//2
				if(boosterData.needMaterial2Number != 0) {	
					if(UserData.GetMaterialCount(boosterData.needMaterial2Number) < boosterData.needMaterial2Count) {
						canGetFlag = false;
					}
					
				} 
				
				//決定ボタンの表示
				listTransform.Find("List_Get").gameObject.SetActive(canGetFlag);
				listTransform.Find("List_Get_g").gameObject.SetActive(canGetFlag ? false : true);
					
				//獲得済みの表示
				if(UserData.IsBoosterGet(boosterData.id)) {
					listTransform.Find("List_Sumi").gameObject.SetActive(true);
					listTransform.Find("List_Get").gameObject.SetActive(false);
					listTransform.Find("List_Get_g").gameObject.SetActive(false);
				}
					
				//ゲット時の効果
				switch(boosterData.effectiveType){
					
				// The effect text is recomputed here because OnClickGet reloads the girl data
				// before calling this method, so the current bonus already includes any booster
				// just obtained.
				case (BoosterEffectiveType.AllAttack):
					RealGirlData girl = GetRealGirlData(1);
					listTransform.Find("Effect").GetComponent<UILabel>().text = "现在：+" + girl.itemAttackEffectiveTypeAll + "% → " + (girl.itemAttackEffectiveTypeAll + boosterData.effective) + "%";
					break;
				case (BoosterEffectiveType.GirlAttack):
					girl = GetRealGirlData(boosterData.targetGirlId);
					listTransform.Find("Effect").GetComponent<UILabel>().text = "现在：+" + girl.itemAttackEffectiveTypeGirl + "% → " + (girl.itemAttackEffectiveTypeGirl + boosterData.effective) + "%";
					break;
				default: 
					break;
					
				}
			}
			
			SetHaveMaterialImage();
		}
		
		//所持マテリアル量を表示
		private void SetHaveMaterialImage()
		{
			// Shows how many of materials 1 through 5 the player holds, as plain numbers in the
			// left column.
			Find("LeftColumn/Material1Count").GetComponent<UILabel>().text = "" + UserData.GetMaterialCount(1);
			Find("LeftColumn/Material2Count").GetComponent<UILabel>().text = "" + UserData.GetMaterialCount(2);
			Find("LeftColumn/Material3Count").GetComponent<UILabel>().text = "" + UserData.GetMaterialCount(3);
			Find("LeftColumn/Material4Count").GetComponent<UILabel>().text = "" + UserData.GetMaterialCount(4);
			Find("LeftColumn/Material5Count").GetComponent<UILabel>().text = "" + UserData.GetMaterialCount(5);
		}

		//ステータスアップボタンを押した場合
		private void OnClickList(int boosterId)
		{
			// Recorded before the popup opens; the popup's confirm button acts on this id.
			selectingItem = boosterId;

			BoosterSetting.BoosterSettingBase settingData = BoosterSetting.GetBoosterSetting(boosterId);
			
			Find("PopUp_Kakunin/name").GetComponent<UILabel>().text = settingData.name;
			Find("PopUp_Kakunin/IconImage").GetComponent<UISprite>().spriteName = settingData.iconFile;
			Find("PopUp_Kakunin/MaterialIcon1").GetComponent<UISprite>().spriteName = "List_Material" + settingData.needMaterial1Number;
			Find("PopUp_Kakunin/MaterialCount1").GetComponent<UILabel>().text = "x " + settingData.needMaterial1Count;

			// Shows or hides the second material slot in the popup by the same nonzero rule used
			// on the list rows.
			if(settingData.needMaterial2Number != 0) {	
				Find("PopUp_Kakunin/MaterialIcon2").GetComponent<UISprite>().spriteName = "List_Material" + settingData.needMaterial2Number;
				Find("PopUp_Kakunin/MaterialCount2").GetComponent<UILabel>().text = "x " + settingData.needMaterial2Count;
				Find("PopUp_Kakunin/MaterialIcon2").gameObject.SetActive(true);
				Find("PopUp_Kakunin/MaterialCount2").gameObject.SetActive(true);
			} else {
				Find("PopUp_Kakunin/MaterialIcon2").gameObject.SetActive(false);
				Find("PopUp_Kakunin/MaterialCount2").gameObject.SetActive(false);
			}

			Show(new string[]{"PopUp_Kakunin"});
		}

		//確認アイテムリストで「獲得する」を押した場合
		private void OnClickGet()
		{
			// Runs in this order: the materials are spent, the booster is flagged as obtained, and
			// the girl data is reloaded before ReSetListImage, so the refreshed labels read the
			// updated bonuses. The material counts are not checked again here.
			BoosterSetting.BoosterSettingBase settingData = BoosterSetting.GetBoosterSetting(selectingItem);

			//素材消費
			UserData.UseMaterial(settingData.needMaterial1Number, settingData.needMaterial1Count);
			if(settingData.needMaterial2Number != 0) {
				UserData.UseMaterial(settingData.needMaterial2Number, settingData.needMaterial2Count);
			}

			UserData.SetBoosterGet(selectingItem);

			Sound.GetBooster();

			Hide (new string[]{"PopUp_Kakunin"});

			//BattleMemberController関連操りデータをロード
			BattleMemberController.ReloadAllGirlData();

			ReSetListImage();
		}


	}
}
