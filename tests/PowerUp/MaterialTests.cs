/*
 * Each test runs through Setup twice: the first start clears stages, levels girls and gains
 * materials, then returns true; the second opens the Material screen from TopScene and returns
 * false, and the checks follow, reading the header's gold a second (PPS) after trades.
 */
using com.dornetro.unityLibraries;
using UnityEngine;
using Xunit;
using static Fresh;

public class MaterialTests
{
	const string Items = "Layout_Material/ItemList/ItemList/List_";
	const string Got = "Layout_Material/GotList/ItemList/List_";
	const string PPS = "Sub_HeaderCounter/HeaderCounter/PPS";

	/// <summary>First start: clears stages, raises girl levels and gives materials 1..5; second start opens Material.</summary>
	static bool Setup(int cleared, int[] levels, params int[] materials)
	{
		if (start == 0) {
			Scene("TopScene");
			UserData.SetOpeningViewed();
			UserData.SetLookedTutorial(2);
			for (int i = 0; i < cleared; i++) {
				UserData.SetStageClear();
			}
			// levels[id - 1] is girl id's target level; she is raised one level at a time.
			for (int id = 1; id <= levels.Length; id++) {
				while (UserData.GetGirlLevel(id) < levels[id - 1]) {
					UserData.SetGirlLevelUp(id);
				}
			}
			for (int m = 1; m <= materials.Length; m++) {
				// Material types are taken as consecutive from Material1, so materials[m - 1] is
				// the count of material m.
				UserData.GetEnemyTreasure(new StageSetting.treasureSetting { type = StageSetting.TreasureType.Material1 + m - 1, count = new ScottGarland.BigInteger(materials[m - 1]) });
			}
			return true;
		}
		// The target scenery makes TopScene open on the Material layout; the 0.5 s wait lets it
		// appear.
		LS.SceneControl.targetSceneryName = "Material";
		Scene("TopScene");
		Wait(0.5f);
		return false;
	}

	static string Sprite(string path)
	{
		return Player.Find(path).GetComponent<UISprite>().spriteName;
	}

	[Fact]
	public void TradePaysTheMaterialsAndRaisesTheAttack()
	{
		if (Outside(this, 2)) return;
		// Sword01 at level 10 earns 10 a second; the 3 materials exactly pay item 1, and its 10%
		// raises that to 11.
		if (Setup(0, new[] { 10 }, 3)) return;
		Assert.Equal("应援旗", Label(Items + "1/Name"));
		Assert.Equal("现在：+0% → 10%", Label(Items + "1/Effect"));
		Assert.Equal("[ffffff]10/秒", Label(PPS));
		Click(Items + "1/List_Get");
		Assert.Equal(0, UserData.GetMaterialCount(1));
		Assert.Equal("0", Label("Layout_Material/LeftColumn/Material1Count"));
		Assert.True(UserData.IsBoosterGet(1));
		Assert.True(Shown(Items + "1/List_Sumi"));
		Assert.Equal("现在：+10%", Label(Items + "1/Effect"));
		Assert.Equal("[ffffff]11/秒", Label(PPS));
		// Re-entering through bottom button 3 moves the traded item from the item list to the got
		// list.
		Click("Sub_BottomButtons/BottomButton/Bottom_Button3");
		Wait(2);
		Assert.False(Shown(Items + "1"));
		Click("Layout_Material/ItemList/Header/Button_GotList");
		Assert.True(Shown(Got + "1"));
		Assert.Equal("应援旗", Label(Got + "1/Name"));
		Click("Layout_Material/GotList/Header/Button_ItemList");
		Assert.True(Shown("Layout_Material/ItemList"));
		Assert.False(Shown("Layout_Material/GotList"));
	}

	[Fact]
	public void TooFewMaterialsGreyTheButtonAndTradeNothing()
	{
		if (Outside(this, 2)) return;
		if (Setup(0, new[] { 1 }, 2)) return;
		Assert.True(Shown(Items + "1/List_Get_g"));
		// With 2 of the 3 needed only the greyed button shows, so the live one can't be clicked
		// and the greyed one trades nothing.
		Assert.False(Player.Click(Items + "1/List_Get"));
		Click(Items + "1/List_Get_g");
		Assert.False(UserData.IsBoosterGet(1));
		Assert.Equal(2, UserData.GetMaterialCount(1));
	}

	[Fact]
	public void ListFollowsTheClearedStage()
	{
		if (Outside(this, 2)) return;
		if (Setup(2, new[] { 1 })) return;
		Assert.True(Shown(Items + "4"));
		Assert.Equal("可可的魔杖", Label(Items + "4/Name"));
		Assert.False(Shown(Items + "5"));
	}

	[Fact]
	public void GirlBoostersRaiseOnlyTheirGirlAndEvolutionTakesHerNextSprite()
	{
		if (Outside(this, 2)) return;
		if (Setup(2, new[] { 10, 1 }, 5, 4, 1)) return;
		// Sword01 at 10 and Magician01 at 1 earn 10 + 15 = 25 a second.
		Assert.Equal("[ffffff]25/秒", Label(PPS));
		Click(Items + "2/List_Get");
		Assert.Equal("[ffffff]28/秒", Label(PPS));
		Click(Items + "3/List_Get");
		Assert.Equal("[ffffff]33/秒", Label(PPS));
		// Items 2 and 3 use up all 5, 4 and 1 of materials 1 to 3 and raise only Sword01, from 10
		// to 18, so Magician01 stays at 15.
		Assert.Equal(new[] { 0, 0, 0 }, new[] { UserData.GetMaterialCount(1), UserData.GetMaterialCount(2), UserData.GetMaterialCount(3) });
		Click("Sub_BottomButtons/BottomButton/Bottom_Button2");
		Wait(2);
		Assert.Equal("sword01_02_a", Sprite("Layout_PowerUp/Scroll/girl_1/CharacterImage"));
		Assert.Equal("[000000][4c2401]18[000000]/秒", Label("Layout_PowerUp/Scroll/girl_1/NowPPS"));
		Assert.Equal("[000000][4c2401]15[000000]/秒", Label("Layout_PowerUp/Scroll/girl_2/NowPPS"));
	}

	[Fact]
	public void GirlEffectOpensTheLibraryRanking()
	{
		if (Outside(this, 2)) return;
		if (Setup(0, new[] { 1 })) return;
		Click("Layout_Material/ItemList/Header/Button_GirlEffect");
		Wait(2);
		// The girl effect button opens the library on Ranking, not on its Map tab.
		Assert.True(Shown("Layout_Library/Ranking"));
		Assert.False(Shown("Layout_Library/Map"));
	}
}
