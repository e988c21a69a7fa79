using System;
using System.IO;
using com.dornetro.unityLibraries;
using ScottGarland;
using UnityEngine;
using Xunit;
using static Fresh;

public class AdventureTests
{
	/// <summary>
	/// Path prefix of the adventure layout's root object; every tap and check below goes under it.
	/// </summary>
	const string A = "Layout_Adventure/";

	/// <summary>Starts the scene, credits the stones, and opens it again with bottom button 4 so that it reads them.</summary>
	static void Open(int stones = 0)
	{
		UserData.SetLookedTutorial(4);
		Scene("AdventureScene");
		Reopen(stones);
	}

	static void Reopen(int stones)
	{
		// The credit goes to StoneUser, the same account Fresh.Stones reads back.
		PointServerUtils.GetInstance().ServerPointUp(stones, StoneUser, "test");
		Click("Sub_BottomButtons/BottomButton/Bottom_Button4");
		// One second is 60 frames, time for the re-entered screen to settle before the next tap.
		Wait(1);
	}

	static void Begin(int target)
	{
		Click(A + "Scroll/Target" + target + "/TargetButton");
		Click(A + "PopUp_NewAdventure/Adventure_PopUpYes");
	}

	static void FinishIn(int seconds)
	{
		// Unix seconds from now; a negative value, as in FinishIn(-1), puts the finish in the
		// past.
		LS.Globals.SavableInt.GetInstance("userStatusInt")["adventureFinishTime"] = Utils.GetUnixTime() + seconds;
	}


	[Fact]
	public void NormalAdventureStartsFromItsPopUpAndOnlyOneRuns()
	{
		// In the default load context Outside runs this body in a fresh load and returns true, so
		// the body runs only inside that load.
		if (Outside(this)) return;
		Open();
		Click(A + "Scroll/Target3/TargetButton");
		Assert.Equal("- 无尽的砂漠~ -", Label(A + "PopUp_NewAdventure/Title"));
		Assert.Equal("探索时间：4時間", Label(A + "PopUp_NewAdventure/Time"));
		Assert.True(Shown(A + "PopUp_NewAdventure/TreasureIcon/Icon4"));
		Assert.False(Shown(A + "PopUp_NewAdventure/TreasureIcon/Icon5"));
		Click(A + "PopUp_NewAdventure/Adventure_PopUpNo");
		Assert.False(Shown(A + "PopUp_NewAdventure"));
		Assert.False(UserData.IsAdventuring());

		string printed = Printed(() => Begin(4));
		Assert.True(UserData.IsAdventuring());
		Assert.Equal(AdventureSetting.adventureId.hour8, UserData.GetAdventureId());
		// Eight hours is 28800 seconds; the lower bound allows for one clock tick between the
		// start and this check.
		Assert.InRange(UserData.GetAdventureFinishTime() - Utils.GetUnixTime(), 28799, 28800);
		Assert.Contains("FelloPush.ScheduleLocalNotification Adventure ", printed);
		Assert.True(Shown(A + "Adventuring"));
		Assert.False(Shown(A + "PopUp_NewAdventure"));
		// Player.Click, not Fresh.Click, because the tap is meant to fail: the target is missing
		// or not shown while an adventure runs.
		Assert.False(Player.Click(A + "Scroll/Target2/TargetButton"));
		Assert.Equal(AdventureSetting.adventureId.hour8, UserData.GetAdventureId());
	}

	[Fact]
	public void PremiumAdventureSpendsItsStones()
	{
		if (Outside(this)) return;
		Open(250);
		Click(A + "Scroll/Target1/TargetButton");
		Assert.Equal("[000000]现在：250钻石~", Label(A + "PopUp_NewAdventurePremium/diaNow"));
		Click(A + "PopUp_NewAdventurePremium/Adventure_PopUpPremium_yes");
		// 250 credited and 50 left means the premium adventure took 200, so the next test's 199 is
		// one short.
		Assert.Equal(50, Stones);
		Assert.True(UserData.IsAdventuring());
		Assert.Equal(AdventureSetting.adventureId.premium8, UserData.GetAdventureId());
		Assert.True(Shown(A + "Adventuring"));
		Assert.False(Shown(A + "PopUp_NewAdventurePremium"));
	}

	[Fact]
	public void PremiumAdventureShortOrRefusedStartsNothing()
	{
		if (Outside(this)) return;
		Open(199);
		Click(A + "Scroll/Target1/TargetButton");
		Click(A + "PopUp_NewAdventurePremium/Adventure_PopUpPremium_yes");
		Assert.True(Shown(A + "PopUp_Tarinai"));
		Assert.False(Shown(A + "PopUp_NewAdventurePremium"));
		Assert.Equal(199, Stones);
		Click(A + "PopUp_Tarinai/PopUp_Peke");
		Assert.False(Shown(A + "PopUp_Tarinai"));

		// 199 plus 1 makes exactly 200, so the error pop-up below comes from the unreachable
		// server, not from the balance.
		Reopen(1);
		PointServerUtils.GetInstance().reachable = false;
		Click(A + "Scroll/Target1/TargetButton");
		Click(A + "PopUp_NewAdventurePremium/Adventure_PopUpPremium_yes");
		Assert.True(Shown(A + "PopUp_Error"));
		Assert.False(UserData.IsAdventuring());
		Click(A + "PopUp_Error/PopUp_Peke");
		Assert.False(Shown(A + "PopUp_Error"));
		Assert.True(Shown(A + "Scroll"));
	}

	[Fact]
	public void CountdownShowsThePriceAndFinishingEarlySpendsIt()
	{
		if (Outside(this)) return;
		Open(1000);
		Begin(4);
		// 4230 seconds is 1 h 10 min 30 s, hence "还剩1小时10分"; the meter check traces to 1 −
		// 4230/28800 ≈ 0.853.
		FinishIn(4230);
		Wait(0.1f);
		int end = UserData.GetAdventureFinishTime();
		Assert.InRange(end - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 4229, 4230);
		DateTime local = DateTimeOffset.FromUnixTimeSeconds(end).LocalDateTime;
		// The expected text is built from the local hour and minute without zero padding.
		Assert.Equal(local.Hour + ":" + local.Minute + "就能结束探索了~~", Label(A + "Adventuring/backTime"));
		Assert.StartsWith("还剩1小时10分", Label(A + "Adventuring/leftTime"));
		Assert.Equal("150", Label(A + "Adventuring/dia"));
		Assert.InRange(Player.Find(A + "Adventuring/Meter").transform.localScale.x, 0.85f, 0.86f);

		Click(A + "Adventuring/Adventure_forceFinish");
		Assert.Equal("150", Label(A + "PopUp_ForceFinish/diaNeed"));
		Assert.Equal("[000000]现在：1000钻石~", Label(A + "PopUp_ForceFinish/diaNow"));
		Click(A + "PopUp_ForceFinish/ForceFinishPopUp_finish");
		// 1000 − 150 = 850.
		Assert.Equal(850, Stones);
		Assert.False(UserData.IsAdventuring());
		Assert.True(Shown(A + "AdventureFinish"));
		Assert.False(Shown(A + "PopUp_ForceFinish"));
	}

	[Fact]
	public void FinishingEarlyShortOfStonesOffersTheShopAndTheOfferWall()
	{
		if (Outside(this)) return;
		Open(100);
		Begin(3);
		FinishIn(5000);
		Wait(0.1f);
		Click(A + "Adventuring/Adventure_forceFinish");
		Assert.Contains("launchOfferWall_metaps " + StoneUser + " ", Printed(() => Click(A + "PopUp_ForceFinish/ForceFinishPopUp_FreeStone")));
		Click(A + "PopUp_ForceFinish/ForceFinishPopUp_finish");
		Assert.True(Shown(A + "PopUp_Tarinai"));
		Assert.False(Shown(A + "PopUp_ForceFinish"));
		Assert.True(UserData.IsAdventuring());
		// The balance stays at 100, below the 150 price, so nothing was spent.
		Assert.Equal(100, Stones);
		Assert.Contains("launchOfferWall_metaps " + StoneUser + " ", Printed(() => Click(A + "PopUp_Tarinai/ForceFinishPopUp_FreeStone")));
		Click(A + "PopUp_Tarinai/ForceFinishPopUp_BuyStone");
		// The level asked for loads at the end of a frame, so a few frames run before the shop
		// scene is checked.
		Wait(2);
		Assert.Equal("ShopScene", Application.loadedLevelName);
		Assert.True(Shown("Layout_StoneBuy"));
	}

	[Fact]
	public void FinishedAdventurePaysIntoTheSaveAndOpensTheChests()
	{
		if (Outside(this)) return;
		Open();
		Begin(4);
		// Slots 1 to 5 hold the five materials; slot 0 is unused.
		int[] had = new int[6];
		for (int i = 1; i <= 5; i++) {
			had[i] = UserData.GetMaterialCount(i);
		}
		Counter.UseTotalPoint("0");
		BigInteger before = new BigInteger(UserData.LoadTotalGold());
		FinishIn(-1);
		Wait(0.1f);
		Counter.UseTotalPoint("0");
		BigInteger gold = new BigInteger(4); // the first girl's 1 PPS × 4
		Assert.Equal(gold, UserData.adventureClearGold);
		// A lower bound, since the save may gain more gold over the frames waited.
		Assert.True(new BigInteger(UserData.LoadTotalGold()) - before >= gold);
		Assert.False(UserData.IsAdventuring());
		Assert.True(Shown(A + "AdventureFinish"));
		Assert.True(Shown(A + "AdventureFinish/TreasureBox/treasureBox8"));

		Click(A + "AdventureFinish/Adventure_AlphaWhite");
		// The first tap leaves the finish screen shown; the two-second wait lets the chests open
		// before the rewards are read.
		Assert.True(Shown(A + "AdventureFinish"));
		Wait(2);
		Assert.False(Shown(A + "AdventureFinish/TreasureBox/treasureBox1"));
		Assert.True(Shown(A + "AdventureFinish/TreasureBox/treasureIcon1"));
		Assert.Equal(Counter.BigIntNumberFormat(gold, 1), Label(A + "AdventureFinish/getGold"));
		int rolled = 0;
		for (int i = 1; i <= 5; i++) {
			Assert.Equal(had[i] + UserData.adventureClearMaterial[i], UserData.GetMaterialCount(i));
			Assert.Equal("" + UserData.adventureClearMaterial[i], Label(A + "AdventureFinish/getMaterial" + i));
			rolled += UserData.adventureClearMaterial[i];
		}
		// The finish must have given at least one material in all.
		Assert.True(rolled > 0);
		Click(A + "AdventureFinish/Adventure_AlphaWhite");
		Assert.False(Shown(A + "AdventureFinish"));
		Assert.True(Shown(A + "Scroll"));
	}
}
