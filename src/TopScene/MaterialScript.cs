/*
 * Runs a scene where the player spends materials to obtain boosters, shown in an "available" list
 * and an "obtained" list. Initialize wires the header tabs, the confirmation popup and a banner
 * once. OnChangeScenery resets the shared header, footer, background and sound each time the scene
 * is entered, then rebuilds both lists through SetAllListImage. Obtaining a booster goes through
 * OnClickGet, which spends the materials, records the booster and calls ReSetListImage.
 * ReSetListImage updates the rows kept in the static itemList/itemListId maps in place rather than
 * rebuilding them. Loop keeps the header counter and battle members updating while the scene is
 * active.
 */
using UnityEngine;
using System.Collections.Generic;
using static com.dornetro.unityLibraries.LS;

namespace TopScene
{
	public class MaterialScript : SceneryBase,ISceneryBase
	{
		/// <summary>
		/// Set to 0 each time the scene is entered.
		/// </summary>
		public int viewList;
		/// <summary>
		/// Template row for the available list, hidden in Initialize; SetAllListImage clones it
		/// when a numbered row does not exist yet.
		/// </summary>
		private GameObject listBase;
		/// <summary>
		/// Template row for the obtained list, used the same way as listBase.
		/// </summary>
		private GameObject GotBase;
		/// <summary>
		/// Maps each 1-based row index of the available list to its row object; replaced on every
		/// SetAllListImage and walked by ReSetListImage.
		/// </summary>
		private static Dictionary<int,GameObject> itemList = new Dictionary<int, GameObject>();
		/// <summary>
		/// Maps the same row index to the booster id shown in that row, so ReSetListImage can look
		/// up the booster's settings again.
		/// </summary>
		private static Dictionary<int,int> itemListId = new Dictionary<int, int>();
		/// <summary>
		/// Booster id that the next OnClickGet spends materials on; OnClickList sets it.
		/// </summary>
		private static int selectingItem = 0;

		public MaterialScript(string layoutName) : base (layoutName)
		{

		}

		/// <summary>
		/// One-time setup; Find resolves paths inside this scene's layout, and the templates are
		/// hidden so only their clones show.
		/// </summary>
		public void Initialize()
		{
			BattleMemberController.Initialize();
			BottomButtons.Initialize (Control.subLayouts ["BottomButtons"].transform.Find ("BottomButton").gameObject);
			Counter.SetTotalPointImage (Control.subLayouts ["HeaderCounter"].transform.Find ("HeaderCounter").gameObject, false);
			listBase = Find ("ItemList/ItemListBase");
			listBase.SetActive (false);
			GotBase = Find ("GotList/ItemListBase");
			GotBase.SetActive (false);

			// The header tabs swap which list is visible; opening the obtained list rebuilds first
			// so it reflects the current data.
			ClickEvent.SetOnReleaseEvent (Find ("GotList/Header/Button_ItemList"), delegate(){
				Show(new string[]{"ItemList"});
				Hide(new string[]{"GotList"});
			});
			ClickEvent.SetOnReleaseEvent (Find ("ItemList/Header/Button_GotList"), delegate(){
				SetAllListImage ();
				Hide(new string[]{"ItemList"});
				Show(new string[]{"GotList"});
			});

			// Both header buttons set the library page to "ranking" before the scene change, so
			// the library scene opens on that page.
			ClickEvent.SetOnReleaseEvent (Find ("GotList/Header/Button_GirlEffect"), delegate () {
				LibraryScene.LibraryScript.viewIngPage = "ranking";
				SceneControl.ChangeSceneWithBlackOut ("LibraryScene", "Library");
			});
			ClickEvent.SetOnReleaseEvent (Find ("ItemList/Header/Button_GirlEffect"), delegate () {
				LibraryScene.LibraryScript.viewIngPage = "ranking";
				SceneControl.ChangeSceneWithBlackOut ("LibraryScene", "Library");
			});


			// Confirmation popup: the close button only hides it, and the get button acts on
			// whatever selectingItem last held.
			ClickEvent.SetOnReleaseEvent (Find ("PopUp_Kakunin/PopUp_Peke"), delegate() {
				Hide(new string[]{"PopUp_Kakunin"});
			});
			ClickEvent.SetOnReleaseEvent (Find ("PopUp_Kakunin/PopUp_ButtonGet"), delegate() {
				OnClickGet();
			});
		
			// Unlike the other buttons, the banner reacts to a click trigger rather than a
			// release.
			ClickEvent.SetOnClickEvent (Find ("ItemList/Banner/Texture"), delegate(){
				Application.OpenURL("http://moe.example/");
			}, UIButtonMessage.Trigger.OnClick);

		}

		/// <summary>
		/// Runs on each entry to the scene; the icon ad is shown only while the user's ad-off flag
		/// is false.
		/// </summary>
		public void OnChangeScenery()
		{
			if(UserData.GetOffAdFlag() == false)
			{
				AdManager adManager = AdManager.GetInstance();
				adManager.ShowSelect(new string[] {"IMobileIconAd_top"});
			}
			Control.subLayouts ["BottomButtons"].SetActive (true);
			Control.subLayouts ["HeaderCounter"].SetActive (true);
			// The background image is loaded by the background name of the stage currently being
			// played.
			StageSetting.RealStageData nowStage = StageSetting.GetPlayingStageData ();
			Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load("Common/Image/Background/"+nowStage.background) as Texture2D;
			// Sets the enemy-death and attack-sound flags to false while this scene is shown.
			EnemyController.enemyDeathEnable = false;
			// Scrolls the available list back to the top.
			Find("ItemList").GetComponent<UIScrollView>().SetDragAmount(0,0,false);
			Sound.attackSeEnable = false;
			Counter.SetTotalPointImage (Control.subLayouts ["HeaderCounter"].transform.Find ("HeaderCounter").gameObject, true);
			Counter.SetPPSImage (Control.subLayouts ["HeaderCounter"].transform.Find ("HeaderCounter").gameObject);
			Hide(new string[]{"PopUp_Kakunin"});
			if (EnemyController.IsBoss) {
					Sound.BossBGM ();
			} else {
					Sound.TestBGM ();
			}
				// Entry always lands on the available list, rebuilt from current data.
				viewList = 0;
				Show (new string[]{"ItemList"});
				Hide (new string[]{"GotList"});
				SetAllListImage ();
		}

		/// <summary>
		/// Called repeatedly while the scene is active; the counter is redrawn with false, as in
		/// Initialize, unlike the true passed on entry.
		/// </summary>
		public void Loop()
		{
			Counter.SetTotalPointImage (Control.subLayouts ["HeaderCounter"].transform.Find ("HeaderCounter").gameObject, false);
			BattleMemberController.Loop ();
		}

		/// <summary>
		/// Rebuilds both lists from the booster settings and the user's progress, then refreshes
		/// the material counts.
		/// </summary>
		private void SetAllListImage()
		{
			List<BoosterSetting.BoosterSettingBase> boosterList = new List<BoosterSetting.BoosterSettingBase> (BoosterSetting.GetBoosterList ().Values);
			itemList = new Dictionary<int, GameObject> ();
			GameObject layout = Control.layouts ["Material"];
			Dictionary<int,BoosterSetting.BoosterSettingBase> boosterListSort = new Dictionary<int, BoosterSetting.BoosterSettingBase> ();
			int itemCount = boosterList.Count;
			// Selection sort: each pass takes the booster with the smallest sort value left,
			// removes it and stores it under key i. For example, sort values 30, 10, 20 become
			// 1:10, 2:20, 3:30.
			for(int i =1;i<=itemCount;i++)
			{
				BoosterSetting.BoosterSettingBase lowestBooster = new BoosterSetting.BoosterSettingBase();
				lowestBooster.sort = 100000000;
				foreach(BoosterSetting.BoosterSettingBase booster in boosterList)
				{
					if(lowestBooster.sort > booster.sort)
					{
						lowestBooster = booster;
					}
				}
				boosterList.Remove(lowestBooster);
				boosterListSort[i] = lowestBooster;
			}
			int index = 0;
			// Every existing row is hidden first, so rows left over from a longer earlier list
			// stay hidden and only rows filled below are shown again.
			Control.SetChildrenActive (Find ("ItemList/ItemList"), false);
			float lastYPos = 0f;
			foreach(KeyValuePair<int,BoosterSetting.BoosterSettingBase> boosterPair in boosterListSort)
			{
				// A booster is listed only if the game-clear count and cleared stage meet its
				// conditions and it has not been obtained yet.
				if(boosterPair.Value.conditionGameClearCount > UserData.GetGameClearCount())
				{
					continue;
				}
				if(boosterPair.Value.conditionStage > UserData.GetClearStageId())
				{
					// 次の星まで未開放
					continue;
				}
				if(UserData.IsBoosterGet(boosterPair.Value.id))
				{
					continue;
				}
				index ++;
				// At most 50 rows are filled; later qualifying boosters are not shown.
				if(index > 50)
				{
					break;
				}
				bool getButtonEnable = true;
				GameObject targetBase;
				// Row List_<index> is reused if it exists, otherwise the template is cloned and
				// given that name so the next rebuild finds it.
				if(layout.transform.Find("ItemList/ItemList/List_" + index) == null)
				{
					targetBase = Object.Instantiate(listBase) as GameObject;
					targetBase.transform.parent = Find ("ItemList/ItemList").transform;
					targetBase.name = "List_" + index;
					targetBase.transform.localScale = new Vector3(1,1,1);
				}
				else
				{
					targetBase = Find ("ItemList/ItemList/List_" + index);
				}
				Transform itemTransform = targetBase.transform;
				itemTransform.Find("Name").GetComponent<UILabel>().text = boosterPair.Value.name;
				itemTransform.Find("Body").GetComponent<UILabel>().text = boosterPair.Value.body;
				itemTransform.Find("IconImage").GetComponent<UISprite>().spriteName = boosterPair.Value.iconFile;
				itemTransform.Find("List_Sumi").gameObject.SetActive(false);

				itemTransform.Find ("MaterialIcon1").GetComponent<UISprite> ().spriteName = "List_Material"+boosterPair.Value.needMaterial1Number;
				itemTransform.Find ("MaterialCount1").GetComponent<UILabel> ().text = "x " +boosterPair.Value.needMaterial1Count ;
				// The get button is enabled only if the user holds enough of every required
				// material; otherwise the grey variant is shown.
				if (UserData.GetMaterialCount (boosterPair.Value.needMaterial1Number) < boosterPair.Value.needMaterial1Count) {
					getButtonEnable = false;
				}
				// A second material number of 0 means the booster needs only one material, so its
				// icon and count are hidden.
				if (boosterPair.Value.needMaterial2Number != 0) {
					itemTransform.Find ("MaterialIcon2").GetComponent<UISprite> ().spriteName = "List_Material"+boosterPair.Value.needMaterial2Number;
					itemTransform.Find ("MaterialCount2").GetComponent<UILabel> ().text = "x " +boosterPair.Value.needMaterial2Count ;
					itemTransform.Find ("MaterialIcon2").gameObject.SetActive (true);
					itemTransform.Find ("MaterialCount2").gameObject.SetActive (true);
					if (UserData.GetMaterialCount (boosterPair.Value.needMaterial2Number) < boosterPair.Value.needMaterial2Count) {
						getButtonEnable = false;
					}
				} else {
					itemTransform.Find ("MaterialIcon2").gameObject.SetActive (false);
					itemTransform.Find ("MaterialCount2").gameObject.SetActive (false);
				}
				itemTransform.Find ("List_Get").gameObject.SetActive (getButtonEnable);
				itemTransform.Find ("List_Get_g").gameObject.SetActive (getButtonEnable ? false : true);


				// The effect label shows the current bonus and the bonus after obtaining.
				// AllAttack reads girl 1's all-type value, while the other types read the target
				// girl's girl-type value. For example, a current value of 10 with effective 5
				// reads "+10% → 15%".
				switch (boosterPair.Value.effectiveType) 
				{
					case BoosterSetting.BoosterEffectiveType.AllAttack:
						GirlSetting.RealGirlData allAttackData = GirlSetting.GetRealGirlData (1);
						itemTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + allAttackData.itemAttackEffectiveTypeAll + "% → " + (allAttackData.itemAttackEffectiveTypeAll + boosterPair.Value.effective) + "%";
						break;
					case BoosterSetting.BoosterEffectiveType.GirlAttack:
						GirlSetting.RealGirlData girlAttackEffecrtiveData = GirlSetting.GetRealGirlData (boosterPair.Value.targetGirlId);
						itemTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + girlAttackEffecrtiveData.itemAttackEffectiveTypeGirl + "% → " + (girlAttackEffecrtiveData.itemAttackEffectiveTypeGirl + boosterPair.Value.effective) + "%";
						break;
					case BoosterSetting.BoosterEffectiveType.GirlEvolution:
						GirlSetting.RealGirlData GirlEvolutionData = GirlSetting.GetRealGirlData (boosterPair.Value.targetGirlId);
						itemTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + GirlEvolutionData.itemAttackEffectiveTypeGirl + "% → " + (GirlEvolutionData.itemAttackEffectiveTypeGirl + boosterPair.Value.effective) + "%";
						break;
					default:
						break;
				}

				// The id is copied into a local so each row's handler captures its own booster
				// rather than the loop variable.
				int id_copy = boosterPair.Value.id;
				ClickEvent.SetOnReleaseEvent (itemTransform.Find ("List_Get"), delegate () {
					OnClickList (id_copy);
				});


				targetBase.SetActive (true);
				// Rows step down 146 units from y=47: index 1 at 47, index 2 at -99, index 3 at
				// -245.
				targetBase.transform.localPosition = new Vector3 (0, 47 - (index - 1) * 146, 0);
				lastYPos = 47 - (index - 1) * 146;
				itemList [index] = targetBase;
				itemListId [index] = boosterPair.Value.id;
			}
			// The obtained list checks only the stage condition and the obtained flag, and has no
			// row limit.
			index = 0;
			Control.SetChildrenActive (Find ("GotList/ItemList"), false);
			foreach(KeyValuePair<int,BoosterSetting.BoosterSettingBase> boosterPair in boosterListSort)
			{
				if(boosterPair.Value.conditionStage > UserData.GetClearStageId())
				{
					// 次の星まで未開放
					continue;
				}
				if(UserData.IsBoosterGet(boosterPair.Value.id) == false)
				{
					continue;
				}
				index ++;
				GameObject targetBase;
				if(layout.transform.Find("GotList/ItemList/List_" + index) == null)
				{
					targetBase = Object.Instantiate(GotBase) as GameObject;
					targetBase.transform.parent = Find ("GotList/ItemList").transform;
					targetBase.name = "List_" + index;
					targetBase.transform.localScale = new Vector3(1,1,1);
				}
				else
				{
					targetBase = Find ("GotList/ItemList/List_" + index);
				}
				Transform itemTransform = targetBase.transform;
				itemTransform.Find("Name").GetComponent<UILabel>().text = boosterPair.Value.name;
				itemTransform.Find("Body").GetComponent<UILabel>().text = boosterPair.Value.body;
					itemTransform.Find("IconImage").GetComponent<UISprite>().spriteName = boosterPair.Value.iconFile;
				targetBase.SetActive (true);
				targetBase.transform.localPosition = new Vector3 (0, 47 - (index - 1) * 146, 0);
			}

			// The banner sits 150 units below the last available row; with no rows, lastYPos stays
			// 0 and the banner is placed at -150.
			Find ("ItemList/Banner").transform.localPosition = new Vector3(0,lastYPos - 150,0);	
			SetHaveMaterialImage ();
		}

		/// <summary>
		/// Updates the rows from the last SetAllListImage without rebuilding. A booster obtained
		/// since then keeps its row, shows the List_Sumi marker with both get buttons hidden, and
		/// its effect label shows only the current value.
		/// </summary>
		private void ReSetListImage()
		{
			foreach (KeyValuePair<int,GameObject> data in itemList) {
				BoosterSetting.BoosterSettingBase settingData = BoosterSetting.GetBoosterSetting (itemListId [data.Key]);
				Transform targetTransform = data.Value.transform;
				bool getButtonEnable = true;
				// Same material check as in SetAllListImage, repeated because the counts change
				// after each purchase.
				if (UserData.GetMaterialCount (settingData.needMaterial1Number) < settingData.needMaterial1Count) {
					getButtonEnable = false;
				}
				if (settingData.needMaterial2Number != 0 && UserData.GetMaterialCount (settingData.needMaterial2Number) < settingData.needMaterial2Count) {
					getButtonEnable = false;
				}
				targetTransform.Find ("List_Get").gameObject.SetActive (getButtonEnable);
				targetTransform.Find ("List_Get_g").gameObject.SetActive (getButtonEnable ? false : true);
				if (UserData.IsBoosterGet (settingData.id)) {
					targetTransform.Find ("List_Sumi").gameObject.SetActive (true);
					targetTransform.Find ("List_Get").gameObject.SetActive (false);
					targetTransform.Find ("List_Get_g").gameObject.SetActive (false);
				}
				switch (settingData.effectiveType)
				{
					case BoosterSetting.BoosterEffectiveType.AllAttack:
						GirlSetting.RealGirlData allAttackData = GirlSetting.GetRealGirlData (1);
						if (UserData.IsBoosterGet (settingData.id)) {
							targetTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + allAttackData.itemAttackEffectiveTypeAll + "%";
						} else {
							targetTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + allAttackData.itemAttackEffectiveTypeAll + "% → " + (allAttackData.itemAttackEffectiveTypeAll + settingData.effective) + "%";
						}
						break;
					case BoosterSetting.BoosterEffectiveType.GirlAttack:
						GirlSetting.RealGirlData girlAttackEffecrtiveData = GirlSetting.GetRealGirlData (settingData.targetGirlId);
						if (UserData.IsBoosterGet (settingData.id)) {
							targetTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + girlAttackEffecrtiveData.itemAttackEffectiveTypeGirl + "%";
						} else {
							targetTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + girlAttackEffecrtiveData.itemAttackEffectiveTypeGirl + "% → " + (girlAttackEffecrtiveData.itemAttackEffectiveTypeGirl + settingData.effective) + "%";
						}
						break;
					case BoosterSetting.BoosterEffectiveType.GirlEvolution:
						GirlSetting.RealGirlData GirlEvolutionData = GirlSetting.GetRealGirlData (settingData.targetGirlId);
						if (UserData.IsBoosterGet (settingData.id)) {
							targetTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + GirlEvolutionData.itemAttackEffectiveTypeGirl + "%";
						} else {
							targetTransform.Find ("Effect").GetComponent<UILabel> ().text = "现在：+" + GirlEvolutionData.itemAttackEffectiveTypeGirl + "% → " + (GirlEvolutionData.itemAttackEffectiveTypeGirl + settingData.effective) + "%";
						}
						break;
					default:
					break;
				}
			}
			SetHaveMaterialImage ();
		}


		/// <summary>
		/// Writes the user's counts of materials 1 to 5 into the left column.
		/// </summary>
		private void SetHaveMaterialImage()
		{
			Find ("LeftColumn/Material1Count").GetComponent<UILabel> ().text = "" + UserData.GetMaterialCount (1);
			Find ("LeftColumn/Material2Count").GetComponent<UILabel> ().text = "" + UserData.GetMaterialCount (2);
			Find ("LeftColumn/Material3Count").GetComponent<UILabel> ().text = "" + UserData.GetMaterialCount (3);
			Find ("LeftColumn/Material4Count").GetComponent<UILabel> ().text = "" + UserData.GetMaterialCount (4);
			Find ("LeftColumn/Material5Count").GetComponent<UILabel> ().text = "" + UserData.GetMaterialCount (5);
		}

		/// <summary>
		/// A row's get button sets the selection and obtains the booster at once, without opening
		/// the confirmation popup.
		/// </summary>
		private void OnClickList(int boosterId)
		{
			selectingItem = boosterId;
			OnClickGet ();
		}

		/// <summary>
		/// Spends the required materials, marks the booster as obtained, plays the sound and closes
		/// the popup. Girl data is reloaded before ReSetListImage so the effect labels read the
		/// updated bonus values.
		/// </summary>
		private void OnClickGet()
		{
			BoosterSetting.BoosterSettingBase settingData = BoosterSetting.GetBoosterSetting (selectingItem);
			UserData.UseMaterial (settingData.needMaterial1Number, settingData.needMaterial1Count);
			if (settingData.needMaterial2Number != 0) 
			{
				UserData.UseMaterial (settingData.needMaterial2Number, settingData.needMaterial2Count);
			}
			UserData.SetBoosterGet (selectingItem);
			Sound.GetBooster ();
			Hide(new string[]{"PopUp_Kakunin"});
			BattleMemberController.ReloadAllGirlData ();
			ReSetListImage ();
		}
	}
}
