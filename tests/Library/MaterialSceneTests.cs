/*
 * Gain credits a material as an enemy treasure, and the tests then load MaterialScene to trade,
 * cancel or jump to the library. The trade test runs twice, its second start checking that the
 * booster is still owned and applied.
 */
using com.dornetro.unityLibraries;
using ScottGarland;
using UnityEngine;
using Xunit;
using static Fresh;

public class MaterialSceneTests
{
	private const string M = "Layout_Material/";

	private static void Gain(StageSetting.TreasureType material, string count)
	{
		UserData.GetEnemyTreasure(new StageSetting.treasureSetting { type = material, count = new BigInteger(count) });
	}

	[Fact]
	public void ConfirmedTradeUsesTheMaterialsAndGivesTheBooster()
	{
		if (Outside(this, 2)) return;
		if (start == 1) {
			// Second start: the traded booster sits only in the got list, and Sword01's item
			// attack reads its 10.
			Scene("MaterialScene");
			Assert.Equal("应援旗", Label(M + "GotList/ItemList/List_1/Name"));
			Assert.Null(Player.Find(M + "ItemList/ItemList/List_1"));
			Assert.Equal(10, GirlSetting.GetRealGirlData(GirlSetting.GirlId.Sword01).itemAttackEffective);
			return;
		}
		Scene("TopScene");
		Gain(StageSetting.TreasureType.Material1, "4");
		Scene("MaterialScene");
		Assert.Equal("应援旗", Label(M + "ItemList/ItemList/List_1/Name"));
		// With no stage cleared, only the first item is listed.
		Assert.Null(Player.Find(M + "ItemList/ItemList/List_2"));
		Click(M + "ItemList/ItemList/List_1/List_Get");
		Assert.True(Shown(M + "PopUp_Kakunin"));
		Assert.Equal("应援旗", Label(M + "PopUp_Kakunin/name"));
		Assert.Equal("booster_1", Player.Find(M + "PopUp_Kakunin/IconImage").GetComponent<UISprite>().spriteName);
		Assert.Equal("List_Material1", Player.Find(M + "PopUp_Kakunin/MaterialIcon1").GetComponent<UISprite>().spriteName);
		// The confirm popup shows the cost, 3 of material 1, against the 4 gained, leaving 1 after
		// the trade.
		Assert.Equal("x 3", Label(M + "PopUp_Kakunin/MaterialCount1"));
		Click(M + "PopUp_Kakunin/PopUp_ButtonGet");
		Assert.False(Shown(M + "PopUp_Kakunin"));
		Assert.Equal(1, UserData.GetMaterialCount(1));
		Assert.Equal("1", Label(M + "LeftColumn/Material1Count"));
		// The traded row swaps its get button for the done mark.
		Assert.True(Shown(M + "ItemList/ItemList/List_1/List_Sumi") && !Shown(M + "ItemList/ItemList/List_1/List_Get"));
	}

	[Fact]
	public void ShortMaterialsGreyTheButtonAndTheCloseButtonCancels()
	{
		if (Outside(this)) return;
		Scene("TopScene");
		UserData.SetStageClear();
		// One clear lists item 2, whose button stays greyed with 5 of material 1; the cancel below
		// keeps all 5 and gives no booster.
		Gain(StageSetting.TreasureType.Material1, "5");
		Scene("MaterialScene");
		Assert.Equal("凪沙的剑穗", Label(M + "ItemList/ItemList/List_2/Name"));
		Assert.True(Shown(M + "ItemList/ItemList/List_2/List_Get_g") && !Shown(M + "ItemList/ItemList/List_2/List_Get"));
		Click(M + "ItemList/ItemList/List_1/List_Get");
		Click(M + "PopUp_Kakunin/PopUp_Peke");
		Assert.False(Shown(M + "PopUp_Kakunin"));
		Assert.False(UserData.IsBoosterGet(1));
		Assert.Equal(5, UserData.GetMaterialCount(1));
	}

	[Theory]
	[InlineData("ItemList")]
	[InlineData("GotList")]
	public void GirlEffectButtonsOpenTheLibraryRanking(string list)
	{
		if (Outside(this, 1, new object[] { list })) return;
		Scene("MaterialScene");
		// The got list is opened first through the item list header.
		if (list == "GotList") {
			Click(M + "ItemList/Header/Button_GotList");
			Assert.True(Shown(M + "GotList") && !Shown(M + "ItemList"));
		}
		Click(M + list + "/Header/Button_GirlEffect");
		Wait(1);
		// Both header buttons land on the library with its ranking tab selected.
		Assert.Equal("LibraryScene", Application.loadedLevelName);
		Assert.True(Shown("Layout_Library/Ranking") && Shown("Layout_Library/LeftColumn/Ranking_n"));
	}
}
