/*
 * PowerUp opens TopScene on its PowerUp layout with added gold, and Tap presses a row for 0.3 s
 * and then releases it. The tests hire a girl, level up by tap and by hold, reach the cap and pay
 * limit-overs, and the last-tier test sets its tiers in a first start.
 */
using com.dornetro.unityLibraries;
using UnityEngine;
using Xunit;
using static Fresh;

public class PowerUpTests
{
	const string Row = "Layout_PowerUp/Scroll/girl_";
	const string PPS = "Sub_HeaderCounter/HeaderCounter/PPS";

	static void PowerUp(string gold)
	{
		UserData.SetOpeningViewed();
		LS.SceneControl.targetSceneryName = "PowerUp";
		Scene("TopScene");
		Counter.AddTotalPoint(gold);
		Wait(0.5f);
	}

	static string Sprite(string path)
	{
		return Player.Find(path).GetComponent<UISprite>().spriteName;
	}

	static void Tap(string path)
	{
		Assert.True(Player.Press(path));
		Wait(0.3f);
		Assert.True(Player.Release(path));
		Check();
	}

	[Fact]
	public void HiringPaysTheGoldAndTheGirlJoinsTheParty()
	{
		if (Outside(this)) return;
		PowerUp("10");
		// Row 3's ListBase2 sprite marks a row that opens no buy popup when tapped.
		Assert.Equal("PowerUp_ListBase2", Sprite(Row + "3/PowerUp_ListBase"));
		Tap(Row + "3/PowerUp_ListBase");
		Assert.False(Shown("Layout_PowerUp/PopUp_Buy"));
		Tap(Row + "2/PowerUp_ListBase");
		Assert.True(Shown("Layout_PowerUp/PopUp_Buy"));
		Assert.Equal("magician01_01_silhouette", Sprite("Layout_PowerUp/PopUp_Buy/CharacterImage"));
		Assert.Equal("[4c2401]10", Label("Layout_PowerUp/PopUp_Buy/Cost"));
		Assert.Contains("15", Label("Layout_PowerUp/PopUp_Buy/Attack"));
		// Buying pays the whole 10 gold; PPS becomes Sword01's 1 plus the 15 shown.
		Click("Layout_PowerUp/PopUp_Buy/PopUp_Buy");
		Assert.False(Shown("Layout_PowerUp/PopUp_Buy"));
		Assert.Equal(1, UserData.GetGirlLevel(2));
		Assert.Equal("1", Label(Row + "2/NowLevel"));
		Assert.Equal("[ffffff]16/秒", Label(PPS));
		Assert.Equal("0", UserData.LoadTotalGold());
		Click("Sub_BottomButtons/BottomButton/Bottom_Button1");
		Wait(2);
		Assert.True(Shown("Layout_Top/SSChara/Chara2"));
	}

	[Fact]
	public void TapLevelsUpOnceAndHoldRepeatsUntilReleaseOrNoGold()
	{
		if (Outside(this)) return;
		PowerUp("1000");
		string image = Row + "1/CharacterImage";
		// One click is one level: 1000 - 980 = 20 gold, and PPS becomes 2.
		Click(Row + "1/PowerUp_ListBase");
		Wait(0.3f);
		Assert.Equal(2, UserData.GetGirlLevel(1));
		Assert.Equal("980", UserData.LoadTotalGold());
		Assert.Equal("2", Label(Row + "1/NowLevel"));
		Assert.Equal("[ffffff]2/秒", Label(PPS));
		Assert.Equal("sword01_01_b", Sprite(image));
		Wait(1);
		Assert.Equal("sword01_01_a", Sprite(image));
		// Holding for 1.05 s repeats the level-up, here from 2 to 5.
		Assert.True(Player.Press(Row + "1/PowerUp_ListBase"));
		Wait(1.05f);
		Assert.True(Player.Release(Row + "1/PowerUp_ListBase"));
		Wait(1);
		Assert.Equal(5, UserData.GetGirlLevel(1));
		// Held for 5 s with no release, buying stops once the gold can't pay the next level,
		// somewhere from 10 to 20, with the dark overlay shown.
		Assert.True(Player.Press(Row + "1/PowerUp_ListBase"));
		Wait(5);
		Check();
		int level = UserData.GetGirlLevel(1);
		Assert.InRange(level, 10, 20);
		Assert.True(Shown(Row + "1/PowerUp_AlphaBlack"));
		Assert.False(Counter.IsBuyable(GirlSetting.GetRealGirlData(1).nextLevelCost));
	}

	[Fact]
	public void HoldStopsAtTheCapAndLimitOverPaysTheNextTier()
	{
		if (Outside(this)) return;
		// With gold to spare, holding stops at level 50, which shows MAX and the limit-over button
		// without opening its popup.
		PowerUp("100000000");
		Assert.True(Player.Press(Row + "1/PowerUp_ListBase"));
		Wait(8);
		Assert.True(Player.Release(Row + "1/PowerUp_ListBase"));
		Assert.Equal(50, UserData.GetGirlLevel(1));
		Assert.False(Shown("Layout_PowerUp/PopUp_LimitOver"));
		Assert.Equal("MAX", Label(Row + "1/NowLevel"));
		Assert.True(Shown(Row + "1/PowerUp_LimitOver"));
		Counter.UseTotalPoint("100000000");
		Counter.AddTotalPoint("700");
		// 700 is short of the 750 cost shown later, so the popup offers only its greyed button,
		// which does nothing.
		Tap(Row + "1/PowerUp_ListBase");
		Assert.True(Shown("Layout_PowerUp/PopUp_LimitOver/PopUp_LimitOver_g"));
		Assert.False(Player.Click("Layout_PowerUp/PopUp_LimitOver/PopUp_LimitOver"));
		Click("Layout_PowerUp/PopUp_LimitOver/PopUp_LimitOver_g");
		Assert.Equal(0, UserData.GetGirlLimitOverLevel(1));
		Click("Layout_PowerUp/PopUp_LimitOver/PopUp_Peke");
		// 50 more makes the 750 shown; paying it raises the tier to 1, resets the level to 1 and
		// adds tier mark 2 to the name.
		Counter.AddTotalPoint("50");
		Tap(Row + "1/PowerUp_ListBase");
		Assert.Equal("[4c2401]750", Label("Layout_PowerUp/PopUp_LimitOver/Cost"));
		Click("Layout_PowerUp/PopUp_LimitOver/PopUp_LimitOver");
		Assert.False(Shown("Layout_PowerUp/PopUp_LimitOver"));
		Assert.Equal(1, UserData.GetGirlLimitOverLevel(1));
		Assert.Equal(1, UserData.GetGirlLevel(1));
		Assert.True(int.Parse(UserData.LoadTotalGold()) < 750);
		Assert.Equal("1", Label(Row + "1/NowLevel"));
		Assert.Equal("[000000]凪沙~ [f33c81]2", Label(Row + "1/Name"));
	}

	[Fact]
	public void LastTierShowsMax()
	{
		if (Outside(this, 2)) return;
		if (start == 0) {
			Scene("TopScene");
			for (int i = 0; i < 12; i++) {
				UserData.SetGirlLimitOver(1);
			}
			return;
		}
		PowerUp("0");
		// At the last tier the name shows MAX and the limit-over button is hidden.
		Assert.Equal("[000000]凪沙~ [f33c81]MAX", Label(Row + "1/Name"));
		Assert.False(Shown(Row + "1/PowerUp_LimitOver"));
	}
}
