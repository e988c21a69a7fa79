/*
 * Checks the Top battle loop against timed play: taps, each girl's attack cycle, a minion's death
 * and drop, and a boss clear that moves on to the next stage. Each test first seeds the save
 * through UserData with Play, then loads TopScene. It then clicks, lets simulated time pass with
 * Wait, and reads labels, sprites, textures and positions through Player.Find. The expected
 * numbers follow from the party that Play leaves: girl 1 at level 1, paying 1 gold a second.
 */
using System.Text.RegularExpressions;
using ScottGarland;
using UnityEngine;
using Xunit;
using static Fresh;

public class BattleTests
{
	// Starts Top past the opening on a save at this stage, with this many minions down and this
	// much damage banked on the current one, as the debug buttons leave it. The party is girl 1
	// at level 1 (1 gold a second) unless a test hires more first.
	static void Play(int stage = 1, int cleared = 0, string damage = "0")
	{
		UserData.SetOpeningViewed();
		while (UserData.GetPlayingStageId() < stage) UserData.SetStageClear();
		for (int i = 0; i < cleared; i++) UserData.UpClearEnemyCount();
		UserData.SetDamage(new BigInteger(damage));
		Scene("TopScene");
	}

	static BigInteger Gold()
	{
		// Strips colour tags and thousands commas from the header total, so "[4c2401]60,000"
		// parses as 60000.
		return new BigInteger(Regex.Replace(Label("Sub_HeaderCounter/HeaderCounter/Total"), @"\[\w+\]|,", ""));
	}

	static string Clip(int chara)
	{
		// Names the animation clip the character's sprite is playing, so tests can follow a girl
		// through her wait and attack phases.
		return Player.Find("Layout_Top/SSChara/Chara" + chara).GetComponent<SsSprite>().Animation.name;
	}

	[Fact]
	public void TapPaysPpsTimesMultiplierAndHurtsTheEnemyUntilAllTenBombsAreBusy()
	{
		if (Outside(this)) return;
		Play(cleared: 3);
		UserData.UpDoubleTapLevel();
		// With the double-tap level raised, each tap hits for pps 1 times multiplier 2. Ten taps
		// take the 30-HP minion to 10, and the eleventh finds all ten bombs busy, so the meter
		// stays at 10/30.
		for (int i = 0; i < 11; i++) Click("Layout_Top/BackGround");
		Assert.Equal("1\n×\n2", Label("Layout_Top/DamageEffect/Damage/Damage1"));
		Assert.True(Shown("Layout_Top/DamageEffect/Damage/Damage10"));
		Assert.Equal("[4c2401]10\n[4c2401]30", Label("Layout_Top/debug/Debug_enemyHp"));
		Assert.Equal(1f / 3, Player.Find("Layout_Top/enemyData/enemyHpMeter").transform.localScale.x, 3);
		Wait(0.5f);
		Assert.Equal(360, Player.Find("Layout_Top/enemy").transform.localPosition.x);
		Wait(1.6f);
		// Only the ten paying taps count here: 10 × 2 = 20 gold.
		Assert.Equal(new BigInteger(20), Gold());
	}

	[Fact]
	public void EachGirlAttacksOnHerCycleAndHerHitPaysGoldAndHurtsTheEnemy()
	{
		if (Outside(this)) return;
		UserData.BuyNewGirl(GirlSetting.GirlId.Magician01);
		Play();
		// Hiring the magician lifts the header rate from 1 to 16 gold a second.
		Assert.Equal("[ffffff]16/秒", Label("Sub_HeaderCounter/HeaderCounter/PPS"));
		Assert.EndsWith("sword01_01_wait_ssa", Clip(1));
		// Girl 1 waits 2.1 s, then steps through three attack clips. By attack03 her hit has
		// landed: 2 damage, paid as 2 gold, taking the boss from 320 to 318.
		Wait(2.1f);
		Assert.EndsWith("sword01_01_attack01_ssa", Clip(1));
		Wait(0.3f);
		Assert.EndsWith("sword01_01_attack02_f6_ssa", Clip(1));
		Wait(0.7f);
		Assert.EndsWith("sword01_01_attack03_ssa", Clip(1));
		Assert.Equal(new BigInteger(2), UserData.GetGirlTotalDamage(1));
		Assert.Equal("2", UserData.LoadTotalGold());
		Assert.Equal("[4c2401]318\n[4c2401]320", Label("Layout_Top/debug/Debug_enemyHp"));
		Assert.EndsWith("magician01_01_wait_ssa", Clip(2));
		Wait(0.2f);
		Assert.EndsWith("sword01_01_wait_ssa", Clip(1));
		Wait(2.2f);
		// By about 5.5 s the magician's hits total 67 damage, and the boss stands at 249 of 320.
		Assert.Equal(new BigInteger(67), UserData.GetGirlTotalDamage(2));
		Assert.Equal("[4c2401]249\n[4c2401]320", Label("Layout_Top/debug/Debug_enemyHp"));
	}

	[Fact]
	public void DeadMinionPaysItsDropAndTheNextSlidesInWithItsHp()
	{
		if (Outside(this)) return;
		// Banked damage 24 leaves the second minion one tap from death, so the single click below
		// kills it and pays material 1.
		Play(cleared: 1, damage: "24");
		Click("Layout_Top/BackGround");
		Assert.Equal(1, UserData.GetMaterialCount(1));
		Wait(0.1f);
		Assert.True(Shown("Layout_Top/Drop/Material"));
		Assert.Equal("Drop_Material1", Player.Find("Layout_Top/Drop/Material").GetComponent<UISprite>().spriteName);
		Wait(0.6f);
		Assert.Equal("6", Label("Layout_Top/enemyData/LeftCount"));
		Assert.Equal("Scenes/Top/Images/Enemy/enemy1_5", Player.Find("Layout_Top/enemy").GetComponent<UITexture>().mainTexture.name);
		Assert.Equal("[4c2401]25\n[4c2401]25", Label("Layout_Top/debug/Debug_enemyHp"));
		// The next minion starts off screen at x 760 and slides in to about 360 within 1.6 s. It
		// shows full HP, so the banked damage was reset, and one tap makes it 24/25.
		Assert.Equal(760, Player.Find("Layout_Top/enemy").transform.localPosition.x, 2);
		Wait(1.6f);
		Assert.InRange(Player.Find("Layout_Top/enemy").transform.localPosition.x, 350, 370);
		Assert.False(Shown("Layout_Top/Drop/Material"));
		Click("Layout_Top/BackGround");
		Assert.Equal("[4c2401]24\n[4c2401]25", Label("Layout_Top/debug/Debug_enemyHp"));
	}

	[Fact]
	public void KilledBossPaysTheClearBonusAndATapAfterTheChestsOpenMovesToTheNextStage()
	{
		if (Outside(this)) return;
		// Eight minions down puts the boss on screen, and the large banked damage leaves it five
		// taps of 1 from death.
		Play(cleared: 8, damage: "100000");
		for (int i = 0; i < 5; i++) Click("Layout_Top/BackGround");
		Wait(0.1f);
		Assert.True(Shown("Layout_Top/ClearEffect"));
		Assert.Equal(2, UserData.GetMaterialCount(1));
		// The stage id is already 2 as soon as the boss dies, before the clear screen is
		// dismissed.
		Assert.Equal(2, UserData.GetPlayingStageId());
		Assert.Equal("treasureBox3", Player.Find("Layout_Top/ClearEffect/treasureBox1").GetComponent<UISprite>().spriteName);
		Assert.Equal("treasureBox1", Player.Find("Layout_Top/ClearEffect/treasureBox2").GetComponent<UISprite>().spriteName);
		Assert.False(Shown("Layout_Top/ClearEffect/treasureBox3"));
		// A tap before the chests have opened leaves the clear screen up. After 2.6 s it shows the
		// 60,000 bonus, and the next tap closes it and loads stage 2's background and enemy.
		Click("Layout_Top/ClearEffect/alpha_gray");
		Assert.True(Shown("Layout_Top/ClearEffect"));
		Wait(2.6f);
		Assert.Equal("[4c2401]60,000", Label("Layout_Top/ClearEffect/Gold"));
		Assert.Equal("2", Label("Layout_Top/ClearEffect/GetMaterial1"));
		Assert.True(Gold() >= 60000);
		Click("Layout_Top/ClearEffect/alpha_gray");
		Assert.False(Shown("Layout_Top/ClearEffect"));
		Assert.Equal("Common/Image/Background/kouya_2", Player.Find("Layout_Top/BackGround").GetComponent<UITexture>().mainTexture.name);
		Assert.Equal("10", Label("Layout_Top/enemyData/LeftCount"));
		Assert.Equal("Scenes/Top/Images/Enemy/enemy2_1", Player.Find("Layout_Top/enemy").GetComponent<UITexture>().mainTexture.name);
	}
}
