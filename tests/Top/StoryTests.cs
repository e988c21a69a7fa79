/*
 * Tests the story events on Top: the opening on first start, a boss's title, talk and countdown,
 * and the two endings that close each lap. Play seeds lap, stage, kills and banked damage.
 * ClearStage and Tap then drive the battle and the talk. Text checks that a talk label is shown
 * before returning its trimmed line.
 */
using com.dornetro.unityLibraries;
using ScottGarland;
using UnityEngine;
using Xunit;
using static Fresh;

public class StoryTests
{
	const string Talk = "Layout_Top/Event/Title/alpha_gray";
	const string Girl = "Layout_Top/Event/Talk/textGirl";
	const string Enemy = "Layout_Top/Event/Talk/textEnemy";
	/// <summary>
	/// Banked damage big enough that whatever is met next is left with only its last five hits of
	/// 1.
	/// </summary>
	const string Lots = "1000000000000000000000000000000000";

	// Starts Top past the opening on a save at this lap and stage, with this many minions down and
	// this much damage banked, as the debug buttons leave it. The party is girl 1 at level 1, so a
	// minion or boss met with enough banked damage has 5 hits of 1 left.
	static void Play(int stage, int cleared, string damage, int lap = 0)
	{
		UserData.SetOpeningViewed();
		// Each call adds one game clear, so lap 1 starts the save on its second lap.
		for (int i = 0; i < lap; i++) UserData.SetGameClearCountUp();
		while (UserData.GetPlayingStageId() < stage) UserData.SetStageClear();
		for (int i = 0; i < cleared; i++) UserData.UpClearEnemyCount();
		UserData.SetDamage(new BigInteger(damage));
		Scene("TopScene");
	}

	static void Tap(string path, int times)
	{
		for (int i = 0; i < times; i++) Click(path);
	}

	static string Text(string label)
	{
		Assert.True(Shown(label));
		return Label(label).Trim();
	}

	// Kills the boss on screen with 5 taps and taps the clear screen once its chests have opened.
	static void ClearStage()
	{
		Tap("Layout_Top/BackGround", 5);
		// 2.7 s outlasts the chest opening, which takes about 2.6 s in BattleTests; only then does
		// a tap on the clear screen close it.
		Wait(2.7f);
		Click("Layout_Top/ClearEffect/alpha_gray");
		Wait(0.2f);
	}

	static bool BossUnhurt()
	{
		// The debug label holds current and maximum HP on two lines, for example
		// "[4c2401]25\n[4c2401]25"; equal lines mean no hit has landed.
		string[] hp = Label("Layout_Top/debug/Debug_enemyHp").Split('\n');
		return hp[0] == hp[1];
	}

	[Fact]
	public void FirstStartSeedsTheSaveAndPlaysTheOpeningOnceBeforeTheBattle()
	{
		// Outside with 2 splits this test over two starts. The start == 1 branch checks that a
		// save left by the other run does not replay the opening.
		if (Outside(this, 2)) return;
		Scene("TopScene");
		if (start == 1) {
			Wait(1);
			Assert.False(Shown("Layout_Top/Event"));
			return;
		}
		Assert.Equal(1, UserData.GetGirlLevel(1));
		Assert.Equal("0", UserData.LoadTotalGold());
		Assert.Equal(1, UserData.GetPlayingStageId());
		Wait(5);
		Assert.Equal("[000000]兵长，辛苦了。~~", Text(Girl));
		Assert.Equal(new BigInteger(0), UserData.GetDamage());
		Tap(Talk, 4);
		Assert.Equal("[cb0000]造出没有愤怒的超轻松世界吧！！~~~~~~", Text(Girl));
		Click(Talk);
		Assert.False(Shown("Layout_Top/Event"));
		Assert.True(UserData.IsOpeningViewed());
		Wait(3.5f);
		Assert.True(UserData.GetDamage() > 0);
	}

	[Fact]
	public void BossTalksBetweenItsTitleAndTheCountdownAndOnlyThenTakesTaps()
	{
		if (Outside(this)) return;
		// Nine minions down with Lots banked: five taps finish the last minion, and the boss's
		// title follows.
		Play(8, 9, Lots);
		Tap("Layout_Top/BackGround", 5);
		Wait(0.6f);
		Assert.Equal("第八条龙~~~", Text("Layout_Top/Event/Title/Event_Title/title1"));
		// A tap during the title lands no bomb, so the boss takes no hits until its talk and
		// countdown are over.
		Click("Layout_Top/BackGround");
		Assert.False(Shown("Layout_Top/DamageEffect/Bomb/Bomb1"));
		Wait(5.5f);
		Assert.Equal("[76470a]嘎啊啊啊啊啊啊！！", Text(Enemy));
		Tap(Talk, 4);
		Assert.Equal("[76470a]秃了啊啊啊啊啊啊啊！", Text(Enemy));
		Tap(Talk, 4);
		Assert.Equal("[000000]以后你可以去秃头打折的店里了!~~~~~~~", Text(Girl));
		Click(Talk);
		Assert.True(Shown("Layout_Top/Event/BattleStart"));
		// Right after the countdown appears, a tap still does nothing; 1.7 s later one lands.
		Click("Layout_Top/BackGround");
		Assert.True(BossUnhurt());
		Wait(1.7f);
		Click("Layout_Top/BackGround");
		Assert.False(BossUnhurt());
		Assert.True(Shown("Layout_Top/DamageEffect/Bomb/Bomb1"));
	}

	[Fact]
	public void ClearingStage30OnTheFirstLapPlaysTheFirstEndingAndStartsTheSecondLap()
	{
		if (Outside(this)) return;
		// Putting the kill count at the stage's enemy count makes the next thing met the stage 30
		// boss.
		Play(30, StageSetting.stageSetting[30].enemyCount, Lots);
		ClearStage();
		Assert.Equal("[000000]总算打倒了…~", Text(Girl));
		Tap(Talk, 7);
		Assert.False(Shown("Layout_Top/Event"));
		Assert.Equal(1, UserData.GetGameClearCount());
		Assert.Equal(1, UserData.GetPlayingStageId());
		Assert.Equal("Common/Image/Background/sougen_2", Player.Find("Layout_Top/BackGround").GetComponent<UITexture>().mainTexture.name);
		Assert.Equal("8", Label("Layout_Top/enemyData/LeftCount"));
	}

	[Fact]
	public void SecondLapGoesFromStage30ToStage31AndItsBossEndsInTheSecondEnding()
	{
		if (Outside(this)) return;
		Play(30, StageSetting.stageSetting[30].enemyCount, Lots, 1);
		ClearStage();
		Assert.Equal(31, UserData.GetPlayingStageId());
		Wait(6);
		Assert.Equal("最后的龙~~~", Text("Layout_Top/Event/Title/Event_Title/title1"));
		Assert.Equal("[cb0000]嘎啊啊啊啊啊啊！！", Text(Enemy));
		Tap(Talk, 7);
		Wait(1.7f);
		// After the talk, Lots is banked again and the Top scenery is reloaded, so the stage 31
		// boss is met afresh with five hits left for ClearStage.
		UserData.SetDamage(new BigInteger(Lots));
		LS.Control.changeScenery("Top");
		ClearStage();
		Assert.Equal("[000000]强得难以置信…~~~~~~", Text(Girl));
		Tap(Talk, 7);
		Assert.False(Shown("Layout_Top/Event"));
		Assert.Equal(2, UserData.GetGameClearCount());
		Assert.Equal(1, UserData.GetPlayingStageId());
	}
}
