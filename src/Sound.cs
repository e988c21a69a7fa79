/*
 * Maps game events to sound assets under Common/Sound and plays them through the library's Sound
 * helper at fixed volumes. Music goes through PlayBGM. Effects and voices go through
 * PlaySEAutoChannel, except LevelUp, which plays two voice clips on channels 1 and 2. Attack
 * effects can be muted by clearing attackSeEnable.
 */
using UnityEngine;

public class Sound
{
  public static void TestBGM(){
    com.dornetro.unityLibraries.LS.Sound.PlayBGM( "Common/Sound/TestBGM/normal" 		, true, 0.8f);
  }

  public static void BossBGM(){
    com.dornetro.unityLibraries.LS.Sound.PlayBGM( "Common/Sound/TestBGM/boss2" 		, true, 0.6f);
  }

  public static void StoryBGM(){
    com.dornetro.unityLibraries.LS.Sound.PlayBGM( "Common/Sound/TestBGM/story" 		, true, 1.0f);
  }

  public static void Fanfare(){
    // Plays through the BGM player but passes false for the flag that the music tracks above pass
    // as true.
    com.dornetro.unityLibraries.LS.Sound.PlayBGM( "Common/Sound/SE/fanfare" 		, false, 0.6f);
  }


  public static void AdventureBGM(){
    com.dornetro.unityLibraries.LS.Sound.PlayBGM( "Common/Sound/TestBGM/Window_Shopping_9696100001_" 		, true, 0.6f);
  }

  /// <summary>
  /// Both clips come from index 1 of their arrays. One clip plays at 0.8 volume on channel 1, and
  /// its partner plays at full volume on channel 2.
  /// </summary>
  public static void LevelUp(int listNumber){

    string[] voiceNames = { "29_", "30_", "c34"};
    string[] voiceNames2 = { "29_2_", "30_2_", "k34"};

	com.dornetro.unityLibraries.LS.Sound.PlaySE( "Common/Sound/TestVoice2/" + voiceNames[1], 1, 0.8f );
	com.dornetro.unityLibraries.LS.Sound.PlaySE( "Common/Sound/TestVoice2/" + voiceNames2[1], 2, 1f );

  }
  public static void BossWarning(){
    com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/SE/mecha13_d", 0.8f );
  }

	/// <summary>
	/// AttackEffectSE checks this on every call. Setting it false silences attack effects without
	/// affecting other sounds.
	/// </summary>
	public static bool attackSeEnable = true;

	/// <summary>
	/// fileName is a path relative to Common/Sound/AttackEffect/.
	/// </summary>
	public static void AttackEffectSE(string fileName) {
		if( attackSeEnable == false ) {
			return;
		}
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/AttackEffect/" + fileName, 0.7f );
	}

	public static void OpenTreasureBox() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/SE/treasureBoxOpen", 0.7f );
	}

	public static void BuyExCharacter() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/buyExChara", 1f );
	}

	/// <summary>
	/// Reuses the general limit-over voice.
	/// </summary>
	public static void ExCharacterLimitOver() {
		LimitOver();
	}

	public static void BuyItem() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/buyItem", 1f );
	}

	public static void TapAttack() {
	}

	public static void LimitOver() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/limitOver", 1f );
	}

	public static void BuyCharacter() {
		// Unity's integer Random.Range excludes the upper bound, so this picks buyCharacter1 or
		// buyCharacter2.
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/buyCharacter" + Random.Range( 1, 3 ), 1f );
	}

	public static void GetBooster() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/getBooster", 1f );
	}

	public static void GoAdventure() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/goAdventure", 1f );
	}

	public static void AdventureForceFinish() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/AdventureForceFinish", 1f );
	}

	public static void AdventureFinish() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/AdventureFinish", 1f );
	}

	public static void BossBattleStart() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/BossStart", 1f );
	}

	public static void StageClear() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/Voice/StageClear", 1f );
	}

	public static void TapAttackBomb() {
		com.dornetro.unityLibraries.LS.Sound.PlaySEAutoChannel( "Common/Sound/SE/bomb", 0.8f );
	}
}
