/*
 * Tests the shop's stone-purchase screen by loading ShopScene, reaching the purchase layout and
 * asserting on what is shown, the status label and the Stones count. A failed purchase must show
 * the error popup and credit nothing. A successful one must credit and display the pack. The
 * notice and info buttons open their page and URL.
 */
using com.dornetro.unityLibraries;
using Xunit;
using static Fresh;
using static ShopTests;

public class StoneBuyTests
{
	const string StoneBuy = "Layout_StoneBuy/";

	[Fact]
	public void UnpaidPackShowsTheErrorAndCreditsNothing()
	{
		if (Outside(this)) return;
		Scene("ShopScene");
		Click(Shop + "Scroll/HeaderItems/BuyStone");
		Assert.True(Shown("Layout_StoneBuy") && !Shown(StoneBuy + "PopUp_Error"));
		Click(StoneBuy + "StoneBuy_Buy100");
		Assert.True(Shown(StoneBuy + "PopUp_Error"));
		Assert.Equal("[4c2401]现在：0钻石~", Label(StoneBuy + "Text"));
		Assert.Equal(0, Stones);
		Click(StoneBuy + "PopUp_Error/PopUp_Peke");
		Assert.False(Shown(StoneBuy + "PopUp_Error"));
	}

	[Fact]
	public void PaidPackIsCreditedAndShown()
	{
		if (Outside(this)) return;
		Scene("ShopScene");
		// Reaches the purchase screen through the shortage popup: buying this gold item on a fresh
		// save with no stones leads to PopUp_Tarinai, whose button opens the stone layout.
		Click(Shop + "Scroll/SpecialItem3Gold1/BuyButton");
		Click(Shop + "PopUp_Kakunin/PopUp_Get");
		Click(Shop + "PopUp_Tarinai/PopUp_BuyStone");
		// This is set before the buy click so the purchase succeeds; the first test leaves it
		// unset and gets the error popup instead.
		IAP.testPurchaseSucceeds = true;
		Click(StoneBuy + "StoneBuy_Buy1100");
		Assert.False(Shown(StoneBuy + "PopUp_Error"));
		Assert.Equal("[4c2401]现在：1100钻石~", Label(StoneBuy + "Text"));
		Assert.Equal(1100, Stones);
	}

	[Fact]
	public void NoticeOpensAndClosesAndInfoOpensItsPage()
	{
		if (Outside(this)) return;
		Scene("ShopScene");
		Click(Shop + "Scroll/HeaderItems/BuyStone");
		Assert.False(Shown(StoneBuy + "Tokutei"));
		Click(StoneBuy + "StoneBuy_Tokutei");
		Assert.True(Shown(StoneBuy + "Tokutei"));
		Click(StoneBuy + "Tokutei/PopUp_Peke");
		Assert.False(Shown(StoneBuy + "Tokutei"));
		string url = "http://app-point.example/info/?app_id=" + LS.Globals.dornetroAppId + "&uuid=" + LS.Globals.UUID;
		// Printed captures what the click writes out, so the test can find the URL the Info button
		// opens, built from the app id and UUID held in the globals.
		Assert.Contains("OpenURL " + url, Printed(() => Click(StoneBuy + "StoneBuy_Info")));
	}
}
