/*
 * Tests the rest of Top: pay for time away, the share chest, adventure and tutorial popups,
 * bottom-button navigation, the header banners and the counting total. It also covers quitting,
 * reminder scheduling and the debug buttons. Tests built on Outside(this, 2) run over two starts
 * and branch on start: one branch seeds state and the other checks what the saved state shows.
 * Gold and Number read money as plain numbers. Gold reads it from the save after a zero spend, and
 * Number reads it from a label with its colour tags and commas removed.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using com.dornetro.unityLibraries;
using UnityEngine;
using Xunit;
using static Fresh;

public class TopMoreTests
{
	private const string T = "Layout_Top/";
	private const string Button = "Sub_BottomButtons/BottomButton/Bottom_Button";
	private const string Total = "Sub_HeaderCounter/HeaderCounter/Total";

	/// <summary>
	/// The saved integer table under "userStatusInt"; the time-away test writes its lastSaveTime
	/// entry to fake an absence.
	/// </summary>
	private static LS.Globals.SavableInt Status { get { return LS.Globals.SavableInt.GetInstance("userStatusInt"); } }

	private static void Top()
	{
		UserData.SetOpeningViewed();
		Scene("TopScene");
	}

	// The gold held, as the game saves it when it spends (here nothing).
	private static long Gold()
	{
		// Spending "0" makes the game save the current gold, so LoadTotalGold then reflects the
		// live total.
		Counter.UseTotalPoint("0");
		return long.Parse(UserData.LoadTotalGold());
	}

	private static long Number(string label)
	{
		// Removes six-digit hex colour tags and commas, so "[4c2401]1,800" becomes 1800.
		return long.Parse(Regex.Replace(label, @"\[[0-9a-f]{6}\]|,", string.Empty));
	}


	private static string Sprite(string path)
	{
		return Player.Find(path).GetComponent<UISprite>().spriteName;
	}

	[Fact]
	public void TimeAwayPaysCappedPpsTurnsBankedDamageIntoKillsAndWelcomes()
	{
		if (Outside(this, 2)) return;
		// Start 0 backdates the last save by 5000 s and start 1 by 600 s.
		Status["lastSaveTime"] = Utils.GetUnixTime() - (start == 0 ? 5000 : 600);
		Top();
		Assert.True(Shown(T + "Welcome"));
		if (start == 0) {
			// At 1 gold a second, 5000 s away pays only 1,800, which is capped at 30 minutes. The
			// banked damage is also converted into kills, leaving two enemies of the stage
			// unkilled.
			Assert.Equal("[4c2401]1,800", Label(T + "Welcome/Gold"));
			Assert.Equal(1800, Number(Label(Total)));
			Assert.Equal(StageSetting.GetPlayingStageData().enemy.Length - 2, UserData.GetClearEnemyCount());
			Assert.Equal(UserData.GetMaterialCount(1).ToString(), Label(T + "Welcome/GetMaterial1"));
			Click(T + "Welcome/PopUp_Peke");
			Assert.False(Shown(T + "Welcome"));
			return;
		}
		// 600 s is under the cap, so it pays in full, with one second of slack.
		Assert.InRange(Number(Label(T + "Welcome/Gold")), 600, 601);
		Click(T + "Welcome/WelcomeButton");
		Wait(1);
		Assert.Equal("ShopScene", Application.loadedLevelName);
		Assert.True(Shown("Layout_Shop"));
	}

	[Fact]
	public void ShareSendsTheTextAndItsChestPaysAnHourOfPpsOnceADay()
	{
		if (Outside(this)) return;
		Top();
		Click("Sub_HeaderCounter/kakusan_boost");
		Assert.True(Shown(T + "Kakusan/Kakusan_Button") && !Shown(T + "Kakusan/Kakusan_text"));
		// The share button prints the text intent; the chest then appears and pays 3600 to 3602
		// gold, an hour at 1 a second.
		string sent = Printed(() => Click(T + "Kakusan/Kakusan_Button"));
		Assert.Matches("sendPlaneTextIntent 秒间1\\S*.* https://store\\.example/", sent);
		Assert.True(!Shown(T + "Kakusan") && Shown(T + "KakusanTreasure/TreasureBox"));
		long before = Gold();
		Click(T + "KakusanTreasure/TreasureBox");
		Assert.InRange(Gold() - before, 3600, 3602);
		// Reopened the same day, the share panel shows its text instead of the button.
		Click("Sub_HeaderCounter/kakusan_boost");
		Assert.True(Shown(T + "Kakusan/Kakusan_text") && !Shown(T + "Kakusan/Kakusan_Button"));
	}

	[Fact]
	public void FinishedAdventurePopsUpOnceAndLeadsToTheAdventureScene()
	{
		if (Outside(this, 2)) return;
		Top();
		if (start == 0) {
			// Start 0 begins a 30-minute adventure: no popup while it runs, one once it is forced
			// to finish, and none again after it is closed and the player leaves by bottom button
			// 1.
			UserData.SetNewAdventure(AdventureSetting.adventureSetting[AdventureSetting.adventureId.min30]);
			Wait(1);
			Assert.False(Shown(T + "AdventureEnd"));
			UserData.AdventuringForceFinish();
			Wait(0.1f);
			Assert.True(Shown(T + "AdventureEnd"));
			Click(T + "AdventureEnd/PopUp_Peke");
			Assert.False(Shown(T + "AdventureEnd"));
			Click(Button + "1");
			Wait(1);
			Assert.False(Shown(T + "AdventureEnd"));
			return;
		}
		// At start 1 the end popup is up, and its button loads AdventureScene.
		Click(T + "AdventureEnd/AdventureEnd_Button");
		Wait(1);
		Assert.Equal("AdventureScene", Application.loadedLevelName);
		Assert.True(Shown("Layout_Adventure"));
	}

	[Fact]
	public void TutorialBalloonsShowAtTheirStepsAndUnlockButtons()
	{
		if (Outside(this)) return;
		Top();
		Assert.True(Shown(Button + "3_hatena") && Shown(Button + "4_hatena") && Shown(Button + "6_hatena"));
		// Step 0 scrolls one line a background tap and ends when the twentieth has gone by.
		Assert.True(Shown(T + "Tutorial/Danmaku0") && !Shown(T + "Tutorial/Danmaku1"));
		Wait(5);
		Assert.False(UserData.IsLookedTutorial(0));
		// Twenty background taps 0.2 s apart scroll past step 0's lines; 4.5 s later it counts as
		// looked.
		for (int i = 0; i < 20; i++) {
			Click(T + "BackGround");
			Wait(0.2f);
		}
		Wait(4.5f);
		Assert.True(UserData.IsLookedTutorial(0));
		Wait(25);
		// After 25 s of play some minion has died and the Tutorial_1 balloon shows; a tap after 3
		// s closes it.
		Assert.True(UserData.GetClearEnemyCount() > 0 && Shown(T + "Tutorial"));
		Assert.Equal("Tutorial_1", Sprite(T + "Tutorial/Image"));
		Wait(3);
		Click(T + "BackGround");
		Assert.False(Shown(T + "Tutorial"));
		// Waits up to 300 simulated seconds for the fifth kill, which brings Tutorial_2 and
		// unlocks button 3.
		for (int i = 0; i < 300 && UserData.GetClearEnemyCount() <= 4; i++) {
			Wait(1);
		}
		Assert.Equal("Tutorial_2", Sprite(T + "Tutorial/Image"));
		Assert.True(Shown(T + "Tutorial") && Shown(Button + "3") && !Shown(Button + "3_hatena"));
		// A stage clear brings Tutorial_4 and unlocks button 4; button 6 unlocks only once that
		// balloon is tapped away.
		UserData.SetStageClear();
		Wait(0.1f);
		Assert.Equal("Tutorial_4", Sprite(T + "Tutorial/Image"));
		Assert.True(Shown(T + "Tutorial") && Shown(Button + "4") && Shown(Button + "6_hatena"));
		Wait(3);
		Click(T + "BackGround");
		Assert.True(Shown(Button + "6") && !Shown(Button + "6_hatena"));
	}

	[Fact]
	public void BottomButtonsLoadTheirSceneAndScreenWhileLockedOnesShowAPlaceholder()
	{
		if (Outside(this)) return;
		Top();
		// While button 3 shows its placeholder, a click on it is not taken.
		Assert.True(Shown(Button + "3_hatena") && !Player.Click(Button + "3"));
		// Marking tutorials 2, 4 and 5 as looked unlocks every bottom button for the loop.
		UserData.SetLookedTutorial(2);
		UserData.SetLookedTutorial(4);
		UserData.SetLookedTutorial(5);
		string[] scenes = { "TopScene", "TopScene", "TopScene", "AdventureScene", "ShopScene", "LibraryScene" };
		string[] layouts = { "Layout_Top", "Layout_PowerUp", "Layout_Material", "Layout_Adventure", "Layout_Shop", "Layout_Library" };
		for (int i = 0; i < scenes.Length; i++) {
			// The scenery target is cleared before each reload, so the last pass's screen is not
			// carried over. Buttons 1 to 3 switch layouts within TopScene, and the others load
			// their own scene.
			LS.SceneControl.targetSceneryName = string.Empty;
			Scene("TopScene");
			Click(Button + (i + 1));
			Wait(1);
			Assert.Equal(scenes[i], Application.loadedLevelName);
			Assert.True(Shown(layouts[i]), layouts[i]);
		}
	}

	[Fact]
	public void HeaderBannersShowTheFullScreenAdAndOpenTheSite()
	{
		if (Outside(this)) return;
		Top();
		// One banner prints the full-screen ad call, and the other opens the site URL.
		Assert.Contains("showIMobileFullScreenAd", Printed(() => Click("Sub_HeaderCounter/HeaderCounter/HeaderBanner_osusume")));
		Wait(5);
		Assert.Contains("OpenURL http://games.example/", Printed(() => Click("Sub_HeaderCounter/HeaderCounter/HeaderBanner_self")));
	}

	[Fact]
	public void TotalCountsUpToTheNewGoldWhichIsSavedAndShownAfterARestart()
	{
		if (Outside(this, 2)) return;
		Top();
		if (start == 0) {
			// Adding a million makes the total count up: about halfway after 1 s and done by 3.5
			// s. A second million is saved within 10 s; the ranges allow for the 1-a-second
			// income.
			Counter.AddTotalPoint("1000000");
			Wait(1);
			Assert.InRange(Number(Label(Total)), 400000, 600000);
			Wait(2.5f);
			Assert.InRange(Number(Label(Total)), 1000000, 1000010);
			Counter.AddTotalPoint("1000000");
			Wait(10);
			Assert.InRange(long.Parse(UserData.LoadTotalGold()), 2000000, 2000030);
			return;
		}
		// After the restart the header shows the saved two million.
		Assert.InRange(Number(Label(Total)), 2000000, 2000060);
	}

	[Fact]
	public void BackKeyQuitsThroughTheConfirmAdAndAPauseQuitsUnlessSharing()
	{
		if (Outside(this)) return;
		Top();
		Click("Sub_HeaderCounter/kakusan_boost");
		Click(T + "Kakusan/Kakusan_Button");
		// A pause while the share chest is pending does not quit; once the chest is taken, a pause
		// quits.
		Player.Pause();
		Assert.False(Player.quit);
		Click(T + "KakusanTreasure/TreasureBox");
		Player.Pause();
		Assert.True(Player.quit);
		Scene("TopScene");
		// Back prints the quit-confirm ad call and then quits.
		Assert.Contains("AppFinishTimeConfirmAd", Printed(() => Player.Back()));
		Assert.True(Player.quit);
	}

	[Fact]
	public void EnteringTopSchedulesTheDayAfterReminders()
	{
		if (Outside(this)) return;
		string printed = Printed(() => Top());
		// Each listed day must have a local notification scheduled that many days from now, within
		// 60 s before to 1 s after.
		foreach (int day in new[] { 1, 3, 6, 9, 12, 15, 18, 21, 24, 27, 30 }) {
			Match m = Regex.Match(printed, "FelloPush.ScheduleLocalNotification dayAfter" + day + " at (\\S+ \\S+Z)");
			Assert.True(m.Success, "dayAfter" + day);
			Assert.InRange((DateTime.Parse(m.Groups[1].Value).ToUniversalTime() - DateTime.UtcNow.AddDays(day)).TotalSeconds, -60, 1);
		}
	}

	[Fact]
	public void DebugButtonsAddTimeShowTheLogGetRichBuyAndReset()
	{
		if (Outside(this)) return;
		Top();
		Click(T + "debug/Debug_30Minute/button");
		// The 30-minute button acts like 30 minutes away: 1,800 gold, kills up to two short of the
		// stage's enemies, and tutorial 5 marked looked.
		Assert.InRange(Gold(), 1800, 1802);
		Assert.Equal(StageSetting.GetPlayingStageData().enemy.Length - 2, UserData.GetClearEnemyCount());
		Assert.True(UserData.IsLookedTutorial(5));
		Click(T + "debug/Debug_Stage/button");
		Assert.True(Shown(T + "debug/Debug_AllStage"));
		Assert.StartsWith("ST：1  30分：1回", Label(T + "debug/Debug_AllStage"));
		Click(T + "debug/Debug_AllStage/button");
		Assert.False(Shown(T + "debug/Debug_AllStage"));
		Click(T + "debug/Debug_rich/button");
		Counter.UseTotalPoint("0");
		// The rich button sets the gold to a 32-digit number starting with 1.
		Assert.StartsWith("100000000000000000000000000", UserData.LoadTotalGold());
		Assert.Equal(32, UserData.LoadTotalGold().Length);
		Click(T + "debug/Debug_Buy/button");
		Assert.True(UserData.GetGirlLevel(GirlSetting.GirlId.QueenRed01) > 0 && BattleMemberController.GetTotalPPS() > 1);
		// Reset returns gold, kills and girl 2 to zero and the header rate to 1 a second.
		Click(T + "debug/Debug_Reset/button");
		Assert.Equal(0, Gold());
		Assert.True(UserData.GetGirlLevel(2) == 0 && UserData.GetClearEnemyCount() == 0);
		Assert.Equal("[ffffff]1/秒", Label("Sub_HeaderCounter/HeaderCounter/PPS"));
	}
}
