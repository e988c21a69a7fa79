/*
 * Exercises the library screen's tabs and pages: Open reaches it through TopScene's bottom button
 * 6, and each test seeds UserData first so the pages reflect stage clears, enemy counts, girl
 * damage and daily logs. The Ranking and Log tests change data while shown and wait over three
 * seconds for the refresh; the ranking test also spans two starts.
 */
using System;
using com.dornetro.unityLibraries;
using ScottGarland;
using UnityEngine;
using Xunit;
using static Fresh;

public class LibraryTests
{
	private const string L = "Layout_Library/";

	private static void Open()
	{
		Scene("TopScene");
		UserData.SetLookedTutorial(5);
		// TopScene is loaded again after the tutorial mark is saved, so the bottom button is
		// pressed in a scene started with that state.
		Scene("TopScene");
		Click("Sub_BottomButtons/BottomButton/Bottom_Button6");
		Wait(1);
		Assert.Equal("LibraryScene", Application.loadedLevelName);
	}

	[Fact]
	public void TabsShowTheirPageAndTheMapMarksClearedStages()
	{
		if (Outside(this)) return;
		Scene("TopScene");
		// Two clears make stage 3 current: the map's Now marker uses Map_Now3 and only stages up
		// to 2 show as cleared.
		UserData.SetStageClear();
		UserData.SetStageClear();
		Open();
		Assert.True(Shown(L + "Map") && Shown(L + "LeftColumn/Map_n") && !Shown(L + "LeftColumn/Map"));
		Assert.Equal("Map_Now3", Player.Find(L + "Map/Now").GetComponent<UISprite>().spriteName);
		Assert.True(Shown(L + "Map/Map_Clear2") && !Shown(L + "Map/Map_Clear3"));
		// After each tab click only that tab's page and its _n button show, with the plain button
		// on every other tab; Map comes last, returning to the opening state.
		foreach (string tab in new[] { "Boss", "Monster", "Ranking", "Log", "Map" }) {
			Click(L + "LeftColumn/" + tab);
			foreach (string other in new[] { "Map", "Boss", "Monster", "Ranking", "Log" }) {
				Assert.Equal(other == tab, Shown(L + other));
				Assert.Equal(other == tab, Shown(L + "LeftColumn/" + other + "_n"));
				Assert.Equal(other != tab, Shown(L + "LeftColumn/" + other));
			}
		}
	}

	[Fact]
	public void BossesAndMonstersShowOnceReachedAndAllBossesAfterTheFirstLap()
	{
		if (Outside(this)) return;
		Scene("TopScene");
		// One clear plus one enemy count: boss 1 and stage 1's monster 10 show, while boss 2 stays
		// hidden and of stage 2 only monster 1 shows.
		UserData.SetStageClear();
		UserData.UpClearEnemyCount();
		Open();
		Click(L + "LeftColumn/Boss");
		Assert.Equal("d_1", Player.Find(L + "Boss/ItemList/List_1/bossImage").GetComponent<UISprite>().spriteName);
		Assert.True(Shown(L + "Boss/ItemList/List_1/bossImage") && !Shown(L + "Boss/ItemList/List_1/Boss_ListHatena"));
		Assert.NotEqual(string.Empty, Label(L + "Boss/ItemList/List_1/Reason"));
		Assert.True(Shown(L + "Boss/ItemList/List_2/Boss_ListHatena") && !Shown(L + "Boss/ItemList/List_2/bossImage"));
		Assert.Equal("？？？", Label(L + "Boss/ItemList/List_2/Name"));
		Click(L + "LeftColumn/Monster");
		Assert.True(Shown(L + "Monster/ItemList/List_1_10/Image") && !Shown(L + "Monster/ItemList/List_1_10/Monster_Hateri"));
		Assert.Equal("Scenes/Top/Images/Enemy/enemy2_1", Player.Find(L + "Monster/ItemList/List_2_1/Image").GetComponent<UITexture>().mainTexture.name);
		Assert.True(Shown(L + "Monster/ItemList/List_2_1/Image") && Shown(L + "Monster/ItemList/List_2_2/Monster_Hateri"));
		Assert.False(Shown(L + "Monster/ItemList/List_2_2/Image"));
		// A finished lap reveals every boss, here checked at boss 30.
		UserData.SetGameClearCountUp();
		Click(L + "LeftColumn/Boss");
		Assert.True(Shown(L + "Boss/ItemList/List_30/bossImage") && !Shown(L + "Boss/ItemList/List_30/Boss_ListHatena"));
	}

	[Fact]
	public void RankingListsTheGirlsByDamageAndRefreshesWhileShown()
	{
		if (Outside(this, 2)) return;
		Scene("LibraryScene");
		if (start == 1) {
			// Started on its own, the screen loads the party saved at the end of the first start:
			// 55 gold a second, 10% more with the first start's booster 1.
			Assert.Equal("[ffffff]60/秒", Label("Sub_HeaderCounter/HeaderCounter/PPS"));
			Click(L + "LeftColumn/Ranking");
			Wait(3.1f);
			Assert.Equal(GirlSetting.GetRealGirlData(GirlSetting.GirlId.Sword01).name, Label(L + "Ranking/ItemList/List_3/Name"));
			return;
		}
		Click(L + "LeftColumn/Ranking");
		// With no girl damage saved yet, the ranking has no rows.
		Assert.Null(Player.Find(L + "Ranking/ItemList/List_1"));
		UserData.SetBoosterGet(1);
		UserData.SaveGirlTotalDamage(GirlSetting.GirlId.Magician01, new BigInteger("500"));
		UserData.SaveGirlTotalDamage(GirlSetting.GirlId.KnightDia01, new BigInteger("900"));
		// Waiting past three seconds lets the shown page refresh; KnightDia01's 900 ranks above
		// Magician01's 500.
		Wait(3.1f);
		Assert.Equal(GirlSetting.GetRealGirlData(GirlSetting.GirlId.KnightDia01).name, Label(L + "Ranking/ItemList/List_1/Name"));
		Assert.Equal("[4c2401]累计获得G：[4c2401]500", Label(L + "Ranking/ItemList/List_2/Gold"));
		Assert.Equal("2", Label(L + "Ranking/ItemList/List_2/Rank"));
		Assert.Equal(GirlSetting.GetRealGirlData(GirlSetting.GirlId.Magician01).fileName + "_a", Player.Find(L + "Ranking/ItemList/List_2/CharacterImage").GetComponent<UISprite>().spriteName);
		Assert.Equal("道具攻击力：+~~10%", Label(L + "Ranking/ItemList/List_2/Attack"));
		// Saving adds to the total: 500 + 500 = 1000 moves Magician01 above KnightDia01's 900.
		UserData.SaveGirlTotalDamage(GirlSetting.GirlId.Magician01, new BigInteger("500"));
		Wait(3.1f);
		Assert.Equal(GirlSetting.GetRealGirlData(GirlSetting.GirlId.Magician01).name, Label(L + "Ranking/ItemList/List_1/Name"));
		Assert.Equal("[4c2401]累计获得G：[4c2401]1,000", Label(L + "Ranking/ItemList/List_1/Gold"));
		// Levels are raised one step at a time until each target is reached.
		while (UserData.GetGirlLevel(GirlSetting.GirlId.Sword01) < 10) {
			UserData.SetGirlLevelUp(GirlSetting.GirlId.Sword01);
		}
		while (UserData.GetGirlLevel(GirlSetting.GirlId.Magician01) < 3) {
			UserData.SetGirlLevelUp(GirlSetting.GirlId.Magician01);
		}
	}

	[Fact]
	public void LogShowsTheTotalAndEachDayAgainstTheBestDay()
	{
		if (Outside(this)) return;
		Scene("LibraryScene");
		// Today's 50 goes through SaveDailyLog, while 200 is written straight into the saved log
		// 30 days back; the total shows only the 50.
		UserData.SaveDailyLog(new BigInteger("50"));
		LS.Globals.SavableString.GetInstance("userStatusInt")["dailyLog_" + DateTime.Now.AddDays(-30).ToString("yyyyMMdd")] = "200";
		Click(L + "LeftColumn/Log");
		Assert.Equal("[4c2401]累计G：[4c2401]50", Label(L + "Log/Count"));
		Assert.Equal("本日", Label(L + "Log/ItemList/List_0/Date"));
		Assert.Equal("[4c2401]50", Label(L + "Log/ItemList/List_0/Count"));
		Assert.Equal(DateTime.Now.AddDays(-30).ToString("M/d"), Label(L + "Log/ItemList/List_30/Date"));
		Assert.Equal("[4c2401]200", Label(L + "Log/ItemList/List_30/Count"));
		// Meters scale against the best day: today 50/200 = 0.25, the 200 day 1, and a day with no
		// entry 0.
		Assert.Equal(0.25f, Player.Find(L + "Log/ItemList/List_0/Meter").transform.localScale.x);
		Assert.Equal(1f, Player.Find(L + "Log/ItemList/List_30/Meter").transform.localScale.x);
		Assert.Equal(0f, Player.Find(L + "Log/ItemList/List_1/Meter").transform.localScale.x);
		UserData.SaveDailyLog(new BigInteger("345"));
		Wait(3.1f);
		// The party's gold since the page opened counts too: a few more, so today is about 400.
		Assert.True(UserData.GetGlobalLog() > new BigInteger("395"));
		Assert.Equal("[4c2401]累计G：" + Counter.BigIntNumberFormat(UserData.GetGlobalLog(), 1), Label(L + "Log/Count"));
		// With today near 400 it becomes the best day, and the old 200 falls to 0.5.
		Assert.Equal(0.5f, Player.Find(L + "Log/ItemList/List_30/Meter").transform.localScale.x);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void BannersOpenTheirUrlAndTheAdShowsUnlessBoughtOff(bool offAd)
	{
		// Runs once for each ad state; the off-ad flag hides the library ad.
		if (Outside(this, 1, new object[] { offAd })) return;
		Scene("TopScene");
		if (offAd) {
			UserData.SetOffAdFlag();
		}
		Open();
		Assert.Equal(!offAd, LS.AdManager.GetInstance().IsShowing("DornetroAd"));
		// Printed captures the output; each of the four banner clicks must print one OpenURL line,
		// counted by splitting on it.
		string printed = Printed(() => {
			foreach (string page in new[] { "Boss", "Monster", "Ranking", "Log" }) {
				Click(L + "LeftColumn/" + page);
				Click(L + page + "/Banner/Texture");
			}
		});
		Assert.Equal(4, printed.Split("OpenURL http://banner.example/").Length - 1);
	}
}
