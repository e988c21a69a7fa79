/*
 * OpenShopWith credits stones on the point server for StoneUser and re-enters the shop so its
 * header reads them; Buy clicks an item and confirms, and Stones is compared after each spend.
 * Switching the server's reachable flag off reaches the error paths, and one test spans two starts
 * to see a refused credit retried.
 */
using System;
using System.IO;
using com.dornetro.unityLibraries;
using UnityEngine;
using Xunit;
using static Fresh;

public class ShopTests
{
	internal const string Shop = "Layout_Shop/";
	/// <summary>
	/// Text that both the shop header and the stone-buy screen show when the point server can't be
	/// reached.
	/// </summary>
	internal const string NoNetwork = "[ff0000]无法连接网络\n~~~~~~~~~~~";

	// Opens the shop with that many stones on the point server: bottom button 5 enters it again, so it reads them.
	internal static void OpenShopWith(int stones)
	{
		Scene("ShopScene");
		PointServerUtils.GetInstance().ServerPointUp(stones, StoneUser, "test");
		EnterShop();
	}

	internal static void EnterShop()
	{
		Click("Sub_BottomButtons/BottomButton/Bottom_Button5");
		Wait(1);
	}


	static void Buy(string item)
	{
		Click(Shop + "Scroll/" + item + "/BuyButton");
		Click(Shop + "PopUp_Kakunin/PopUp_Get");
	}

	static string Sprite(string path)
	{
		return Player.Find(path).GetComponent<UISprite>().spriteName;
	}

	[Fact]
	public void ExGirlJoinsAndGoesUpATierForStones()
	{
		if (Outside(this)) return;
		// 1000 stones pay the 300 hire, leaving 700, and then the 500 next tier, leaving 200; the
		// button shows that 500 in between.
		OpenShopWith(1000);
		Click(Shop + "Scroll/ExChara1/BuyButton");
		Assert.Equal("PopUp_CharaIcon_charlotte01_1", Sprite(Shop + "PopUp_Kakunin/ItemImage"));
		Assert.Equal("PopUp_CharaName_charlotte01_1", Sprite(Shop + "PopUp_Kakunin/ItemName"));
		Assert.Equal("300用钻石购入~", Label(Shop + "PopUp_Kakunin/Price"));
		Assert.Equal("[000000]现在：1000钻石~", Label(Shop + "PopUp_Kakunin/NowStone"));
		Click(Shop + "PopUp_Kakunin/PopUp_Get");
		Assert.False(Shown(Shop + "PopUp_Kakunin"));
		Assert.Equal(1, UserData.GetGirlLevel(21));
		Assert.Equal("500", Label(Shop + "Scroll/ExChara1/BuyButton/Label"));
		Assert.Equal("[4c2401]现在：700钻石~", Label(Shop + "Scroll/HeaderItems/NowStone"));
		Buy("ExChara1");
		Assert.Equal(1, UserData.GetGirlLimitOverLevel(21));
		Assert.Equal(200, Stones);
	}

	[Fact]
	public void EachSpecialItemTakesEffect()
	{
		if (Outside(this)) return;
		// 1400 stones cover the five items exactly, leaving 0.
		OpenShopWith(1400);
		Assert.True(LS.AdManager.GetInstance().IsShowing("IMobileIconAd_top"));
		Buy("SpecialItem1Clock");
		Buy("SpecialItem2DoubleTap");
		Buy("SpecialItem3Gold1");
		Buy("SpecialItem4Gold5");
		Buy("SpecialItem5OffAd");
		Assert.Equal("[4c2401]现在：0钻石~", Label(Shop + "Scroll/HeaderItems/NowStone"));
		Assert.Equal(3600f, UserData.GetAutoAttackTime());
		Assert.Equal("现在：1小时", Label(Shop + "Scroll/SpecialItem1Clock/Effect"));
		Assert.Equal(2, UserData.GetDoubleTapEffect());
		Assert.Equal("现在：2倍", Label(Shop + "Scroll/SpecialItem2DoubleTap/Effect"));
		Assert.Equal("已购入~~~", Label(Shop + "Scroll/SpecialItem5OffAd/Effect"));
		Wait(11);
		// The two gold items are expected to yield 6 × 3600 gold, with 100 of slack for the 11 s
		// wait.
		Assert.InRange(long.Parse(UserData.LoadTotalGold()), 6 * 3600, 6 * 3600 + 100);
		// After re-entry the top icon ad is no longer shown.
		EnterShop();
		Assert.False(LS.AdManager.GetInstance().IsShowing("IMobileIconAd_top"));
	}

	[Fact]
	public void TooFewStonesOrARefusedSpendOpensItsPopupAndSpendsNothing()
	{
		if (Outside(this)) return;
		OpenShopWith(100);
		Click(Shop + "Scroll/SpecialItem2DoubleTap/BuyButton");
		Click(Shop + "PopUp_Kakunin/PopUp_Peke");
		Assert.False(Shown(Shop + "PopUp_Kakunin"));
		// 100 stones are too few for double tap, so the not-enough popup opens in place of the
		// confirm.
		Buy("SpecialItem2DoubleTap");
		Assert.True(Shown(Shop + "PopUp_Tarinai"));
		Assert.False(Shown(Shop + "PopUp_Kakunin"));
		Click(Shop + "PopUp_Tarinai/PopUp_Peke");
		Assert.False(Shown(Shop + "PopUp_Tarinai"));
		// With the server unreachable the spend fails into the error popup, and the balance and
		// double-tap level stay unchanged.
		PointServerUtils.GetInstance().reachable = false;
		Buy("SpecialItem3Gold1");
		Assert.True(Shown(Shop + "PopUp_Error"));
		Click(Shop + "PopUp_Error/PopUp_Peke");
		Assert.False(Shown(Shop + "PopUp_Error"));
		PointServerUtils.GetInstance().reachable = true;
		Assert.Equal(100, Stones);
		Assert.Equal(1, UserData.GetDoubleTapLevel());
	}

	[Fact]
	public void FreeStoneButtonsOpenTheOfferWallForThisUser()
	{
		if (Outside(this)) return;
		Scene("ShopScene");
		// Each of the three free-stone buttons must print the offer-wall call for this user.
		string wall = "launchOfferWall_metaps " + StoneUser + " scenarioId";
		Assert.Contains(wall, Printed(() => Click(Shop + "Scroll/HeaderItems/FreeStone")));
		Click(Shop + "Scroll/SpecialItem3Gold1/BuyButton");
		Assert.Contains(wall, Printed(() => Click(Shop + "PopUp_Kakunin/PopUp_FreeStone")));
		// No stones were credited in this test, so confirming opens the not-enough popup, whose
		// free-stone button is checked next.
		Click(Shop + "PopUp_Kakunin/PopUp_Get");
		Assert.Contains(wall, Printed(() => Click(Shop + "PopUp_Tarinai/PopUp_FreeStone")));
	}

	[Fact]
	public void EnteringEitherScreenShowsTheServerBalanceOrTheErrorText()
	{
		if (Outside(this)) return;
		OpenShopWith(1234);
		Assert.Equal("[4c2401]现在：1234钻石~", Label(Shop + "Scroll/HeaderItems/NowStone"));
		Click(Shop + "Scroll/HeaderItems/BuyStone");
		// The stone-buy screen shows the same balance; once the server is unreachable, both show
		// the NoNetwork text.
		Assert.Equal("[4c2401]现在：1234钻石~", Label("Layout_StoneBuy/Text"));
		PointServerUtils.GetInstance().reachable = false;
		EnterShop();
		Assert.Equal(NoNetwork, Label(Shop + "Scroll/HeaderItems/NowStone"));
		Click(Shop + "Scroll/HeaderItems/BuyStone");
		Assert.Equal(NoNetwork, Label("Layout_StoneBuy/Text"));
	}

	[Fact]
	public void ACreditTheServerRefusedIsRetriedOnTheNextShopEntry()
	{
		if (Outside(this, 2)) return;
		// First start: a purchase succeeds while the server is unreachable, so the 500 is kept in
		// PlayerPrefs under the error key.
		if (start == 0) {
			Scene("ShopScene");
			Click(Shop + "Scroll/HeaderItems/BuyStone");
			IAP.testPurchaseSucceeds = true;
			PointServerUtils.GetInstance().reachable = false;
			Click("Layout_StoneBuy/StoneBuy_Buy500");
			Assert.True(Shown("Layout_StoneBuy/PopUp_Error"));
			Assert.Equal("500", PlayerPrefs.GetString("GentlemanStone_PointUpError"));
			return;
		}
		// Second start: entering the shop credits the kept 500 and empties the key.
		Scene("ShopScene");
		Assert.Equal("[4c2401]现在：500钻石~", Label(Shop + "Scroll/HeaderItems/NowStone"));
		Assert.Equal(string.Empty, PlayerPrefs.GetString("GentlemanStone_PointUpError"));
	}
}
