/*
 * Holds a fixed per-stage battle table and turns one entry of it, together with live values from
 * UserData and BattleMemberController, into the enemy list, boss HP and rewards for a run.
 * GetRealStageData looks up a StageSettingBase by stage id, reads the clear count, the recorded
 * total damage and a damage rate, and builds a fresh RealStageData on every call. A clear count of
 * zero selects the first-cycle values; any larger count is clamped to 1 and selects the
 * second-cycle values (stageHp2, minBossHp2, clearBonus2 and the second block of drop strings).
 * Per-enemy material drops come from short "code,count" strings that are parsed on each call, and
 * enemyTreasureSettingDebug totals the same strings per stage and writes them to the Unity log.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every field and method of this class is static, and the rest are nested types, so callers use
/// StageSetting.stageSetting, StageSetting.GetRealStageData and the nested types without creating
/// an instance. Both tables are built once by static initializers, and nothing in this class writes
/// to them afterwards.
/// </summary>
public class StageSetting {

	/// <summary>
	/// Image order for the regular enemies: GetRealStageData gives enemy slot i the image
	/// enemyImageFile[enemyOrder[i % 30]]. The 30 values form three rows, and each row is an
	/// arrangement of 0 through 9, so every value is a valid index into the ten-name enemyImageFile
	/// arrays. Because enemyCount is at most 10 in the table, i % 30 equals i and only the first
	/// row is ever reached. Example for stage 2: slot 0 reads enemyOrder[0] = 0 and shows
	/// "enemy2_1", slot 1 reads 3 and shows "enemy2_4", and slot 3 reads 7 and shows "enemy2_8".
	/// </summary>
	private static int[] enemyOrder = {
		0, 3, 4, 7, 5, 1, 6, 8, 2, 9,
		1, 5, 6, 8, 3, 2, 4, 7, 0, 9,
		2, 3, 6, 9, 4, 0, 5, 7, 1, 8
	};

	/// <summary>
	/// Master table keyed by stage ids 1 through 31. GetRealStageData indexes it directly, so any
	/// other id throws KeyNotFoundException from the Dictionary indexer. In every entry minBossHp
	/// is exactly one tenth of stageHp, for example 15000 and 1500 for stage 1. Entry 1 has eight
	/// regular enemies and its own zakoHpSecond row. Entries 2 to 30 have ten and share {20, 30,
	/// 30, 60, 30, 20, 30, 60, 20, 60}. Entry 31 sets no enemyCount or clearBonus, so those keep
	/// their defaults of 0 and null. It reuses the stage 30 enemy images and gives stageHp and
	/// stageHp2 the same value.
	/// </summary>
	public static Dictionary<int, StageSettingBase> stageSetting = new Dictionary<int, StageSettingBase>() {

		// 1-1
		{1, new StageSettingBase() {
				background = "sougen_2",
				stageHp =		new ScottGarland.BigInteger("15000"),					// 1-1
				minBossHp =	new ScottGarland.BigInteger("1500"),
				stageHp2 =	new ScottGarland.BigInteger("9935352891300000000000000000"),	// 1-1
				minBossHp2 =  new ScottGarland.BigInteger("993535289130000000000000000"),
				zakoHpSecond = new[] {20, 25, 25, 30, 25, 20, 25, 28, 20, 40},
				enemyCount = 8,
				bossImageFile = "boss_1",
				enemyImageFile = new[] {
					"enemy1_1", "enemy1_2", "enemy1_3", "enemy1_4", "enemy1_5", "enemy1_6", "enemy1_7", "enemy1_8", "enemy1_9", "enemy1_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("60000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("2")}					// 普通のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("4967676445650000000000000000")},				// 1-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("259")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("459")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("65")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("6")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 2-1
		{2, new StageSettingBase() {
				background = "kouya_2",
				stageHp =		new ScottGarland.BigInteger("9990000"),				// 2-1
				minBossHp =	new ScottGarland.BigInteger("999000"),
				stageHp2 =	new ScottGarland.BigInteger("11922423469560000000000000000"),	// 2-1
				minBossHp2 =  new ScottGarland.BigInteger("1192242346956000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_2",
				enemyImageFile = new[] {
					"enemy2_1", "enemy2_2", "enemy2_3", "enemy2_4", "enemy2_5", "enemy2_6", "enemy2_7", "enemy2_8", "enemy2_9", "enemy2_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("3995000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("5")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("2")}				// 良いオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("5961211734780000000000000000")},			// 2-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("318")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("410")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("35")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("135")}
				}
			}},

		// 3-1
		{3, new StageSettingBase() {
				background = "sougen_3_3",
				stageHp =		new ScottGarland.BigInteger("592000000"),				// 3-1
				minBossHp =	new ScottGarland.BigInteger("59200000"),
				stageHp2 =	new ScottGarland.BigInteger("14306908163472000000000000000"),	// 3-1
				minBossHp2 =  new ScottGarland.BigInteger("1430690816347200000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_3",
				enemyImageFile = new[] {
					"enemy3_1", "enemy3_2", "enemy3_3", "enemy3_4", "enemy3_5", "enemy3_6", "enemy3_7", "enemy3_8", "enemy3_9", "enemy3_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("296000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("8")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("2")}				// 良いオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("7153454081736000000000000000")},			// 3-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("120")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("410")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("186")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("53")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 4-1
		{4, new StageSettingBase() {
				background = "sabaku",
				stageHp =		new ScottGarland.BigInteger("6283000000"),				// 4-1
				minBossHp =	new ScottGarland.BigInteger("628300000"),
				stageHp2 =	new ScottGarland.BigInteger("17168289796166400000000000000"),	// 4-1
				minBossHp2 =  new ScottGarland.BigInteger("1716828979616640000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_4",
				enemyImageFile = new[] {
					"enemy4_1", "enemy4_2", "enemy4_3", "enemy4_4", "enemy4_5", "enemy4_6", "enemy4_7", "enemy4_8", "enemy4_9", "enemy4_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("3141500000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("8")},					// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("2")}					// 良いオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("8584144898083200000000000000")},			// 4-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("298")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("427")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("75")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("85")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 5-1
		{5, new StageSettingBase() {
				background = "sougen_2_2",
				stageHp =		new ScottGarland.BigInteger("51947000000"),				// 5-1
				minBossHp =	new ScottGarland.BigInteger("5194700000"),
				stageHp2 =	new ScottGarland.BigInteger("20601947755399700000000000000"),	// 5-1
				minBossHp2 =  new ScottGarland.BigInteger("2060194775539970000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_5",
				enemyImageFile = new[] {
					"enemy5_1", "enemy5_2", "enemy5_3", "enemy5_4", "enemy5_5", "enemy5_6", "enemy5_7", "enemy5_8", "enemy5_9", "enemy5_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("25973500000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("12")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("2")}				// 良いオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("10300973877699800000000000000")},			// 5-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("408")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("281")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("102")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("67")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 6-1
		{6, new StageSettingBase() {
				background = "kouya_3",
				stageHp =		new ScottGarland.BigInteger("429470000000"),				// 6-1
				minBossHp =	new ScottGarland.BigInteger("42947000000"),
				stageHp2 =	new ScottGarland.BigInteger("24722337306479600000000000000"),	// 6-1
				minBossHp2 =  new ScottGarland.BigInteger("2472233730647960000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_6",
				enemyImageFile = new[] {
					"enemy6_1", "enemy6_2", "enemy6_3", "enemy6_4", "enemy6_5", "enemy6_6", "enemy6_7", "enemy6_8", "enemy6_9", "enemy6_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("214735000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("12")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("5")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("1")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("12361168653239800000000000000")},		// 6-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("328")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("469")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("141")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("55")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 7-1
		{7, new StageSettingBase() {
				background = "sougen",
				stageHp =		new ScottGarland.BigInteger("4394700000000"),				// 7-1
				minBossHp =	new ScottGarland.BigInteger("439470000000"),
				stageHp2 =	new ScottGarland.BigInteger("29666804767775500000000000000"),	// 7-1
				minBossHp2 =  new ScottGarland.BigInteger("2966680476777550000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_7",
				enemyImageFile = new[] {
					"enemy7_1", "enemy7_2", "enemy7_3", "enemy7_4", "enemy7_5", "enemy7_6", "enemy7_7", "enemy7_8", "enemy7_9", "enemy7_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("2197350000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("18")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("6")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("1")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("14833402383887800000000000000")},		// 7-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("140")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("743")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("69")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}
				}
			}},

		// 8-1
		{8, new StageSettingBase() {
				background = "sabaku_2",
				stageHp =		new ScottGarland.BigInteger("25777000000000"),					// 8-1
				minBossHp =	new ScottGarland.BigInteger("2577700000000"),
				stageHp2 =	new ScottGarland.BigInteger("35600165721330600000000000000"),		// 8-1
				minBossHp2 =  new ScottGarland.BigInteger("3560016572133060000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_8",
				enemyImageFile = new[] {
					"enemy8_1", "enemy8_2", "enemy8_3", "enemy8_4", "enemy8_5", "enemy8_6", "enemy8_7", "enemy8_8", "enemy8_9", "enemy8_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("12888500000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("48")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("5")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("1")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("17800082860665300000000000000")},		// 8-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("891")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("238")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("64")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("46")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 9-1
		{9, new StageSettingBase() {
				background = "sougen_2_3",
				stageHp =		new ScottGarland.BigInteger("125940000000000"),				// 9-1
				minBossHp =	new ScottGarland.BigInteger("12594000000000"),
				stageHp2 =	new ScottGarland.BigInteger("42720198865596800000000000000"),	// 9-1
				minBossHp2 =  new ScottGarland.BigInteger("4272019886559680000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_9",
				enemyImageFile = new[] {
					"enemy9_1", "enemy9_2", "enemy9_3", "enemy9_4", "enemy9_5", "enemy9_6", "enemy9_7", "enemy9_8", "enemy9_9", "enemy9_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("62970000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("24")},					// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("7")},					// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("2")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("21360099432798400000000000000")},		// 9-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("285")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("258")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("74")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("149")}
				}
			}},

		// 10-1
		{10, new StageSettingBase() {
				background = "kouya",
				stageHp =		new ScottGarland.BigInteger("1091280000000000"),				// 10-1
				minBossHp =	new ScottGarland.BigInteger("109128000000000"),
				stageHp2 =	new ScottGarland.BigInteger("51264238638716100000000000000"),	// 10-1
				minBossHp2 =  new ScottGarland.BigInteger("5126423863871610000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_10",
				enemyImageFile = new[] {
					"enemy10_1", "enemy10_2", "enemy10_3", "enemy10_4", "enemy10_5", "enemy10_6", "enemy10_7", "enemy10_8", "enemy10_9", "enemy10_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("454700000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("27")},					// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("19")},					// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("1")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("25632119319358100000000000000")},		// 10-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("214")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("244")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("223")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("42")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 11-1
		{11, new StageSettingBase() {
				background = "sougen_3_2",
				stageHp =		new ScottGarland.BigInteger("14347200000000000"),				// 11-1
				minBossHp =	new ScottGarland.BigInteger("1434720000000000"),
				stageHp2 =	new ScottGarland.BigInteger("61517086366459400000000000000"),	// 11-1
				minBossHp2 =  new ScottGarland.BigInteger("6151708636645940000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_11",
				enemyImageFile = new[] {
					"enemy11_1", "enemy11_2", "enemy11_3", "enemy11_4", "enemy11_5", "enemy11_6", "enemy11_7", "enemy11_8", "enemy11_9", "enemy11_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("5978000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("45")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("13")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("4")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("30758543183229700000000000000")},		// 11-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("328")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("743")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("67")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("27")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 12-1
		{12, new StageSettingBase() {
				background = "sabaku_3",
				stageHp =		new ScottGarland.BigInteger("46920000000000000"),				// 12-1
				minBossHp =	new ScottGarland.BigInteger("4692000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("73820503639751200000000000000"),	// 12-1
				minBossHp2 =  new ScottGarland.BigInteger("7382050363975120000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_12",
				enemyImageFile = new[] {
					"enemy12_1", "enemy12_2", "enemy12_3", "enemy12_4", "enemy12_5", "enemy12_6", "enemy12_7", "enemy12_8", "enemy12_9", "enemy12_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("19550000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("123")},					// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("18")},					// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("2")}					// 優良品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("36910251819875600000000000000")},		// 12-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("891")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("208")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("86")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("37")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 13-1
		{13, new StageSettingBase() {
				background = "sabaku_3",
				stageHp =		new ScottGarland.BigInteger("154917600000000000"),				// 13-1
				minBossHp =	new ScottGarland.BigInteger("15491760000000000"),
				stageHp2 =	new ScottGarland.BigInteger("88584604367701500000000000000"),	// 13-1
				minBossHp2 =  new ScottGarland.BigInteger("8858460436770150000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_13",
				enemyImageFile = new[] {
					"enemy13_1", "enemy13_2", "enemy13_3", "enemy13_4", "enemy13_5", "enemy13_6", "enemy13_7", "enemy13_8", "enemy13_9", "enemy13_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("64549000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("90")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("26")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("4")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("1")}				// 特上品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("44292302183850700000000000000")},		// 13-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("140")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("743")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("62")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("67")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}
				}
			}},

		// 14-1
		{14, new StageSettingBase() {
				background = "sougen__3",
				stageHp =		new ScottGarland.BigInteger("30097176000000000000"),				// 14-1
				minBossHp =	new ScottGarland.BigInteger("3009717600000000000"),
				stageHp2 =	new ScottGarland.BigInteger("106301525241242000000000000000"),	// 14-1
				minBossHp2 =  new ScottGarland.BigInteger("10630152524124200000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_14",
				enemyImageFile = new[] {
					"enemy14_1", "enemy14_2", "enemy14_3", "enemy14_4", "enemy14_5", "enemy14_6", "enemy14_7", "enemy14_8", "enemy14_9", "enemy14_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("1240490000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("120")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("36")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("5")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("1")}				// 特上品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("53150762620620900000000000000")},		// 14-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("150")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("347")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("223")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("30")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}
				}
			}},

		// 15-1
		{15, new StageSettingBase() {
				background = "ame",
				stageHp =		new ScottGarland.BigInteger("108671760000000000000"),			// 15-1
				minBossHp =	new ScottGarland.BigInteger("10867176000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("127561830289490000000000000000"),	// 15-1
				minBossHp2 =  new ScottGarland.BigInteger("12756183028949000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_15",
				enemyImageFile = new[] {
					"enemy15_1", "enemy15_2", "enemy15_3", "enemy15_4", "enemy15_5", "enemy15_6", "enemy15_7", "enemy15_8", "enemy15_9", "enemy15_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("3779900000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("168")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("50")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("7")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("1")}				// 特上品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("63780915144745100000000000000")},		// 15-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("285")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("214")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("69")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("149")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 16-1
		{16, new StageSettingBase() {
				background = "shicchi",
				stageHp =		new ScottGarland.BigInteger("242037600000000000000"),			// 16-1
				minBossHp =	new ScottGarland.BigInteger("24203760000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("153074196347388000000000000000"),	// 16-1
				minBossHp2 =  new ScottGarland.BigInteger("15307419634738800000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_16",
				enemyImageFile = new[] {
					"enemy16_1", "enemy16_2", "enemy16_3", "enemy16_4", "enemy16_5", "enemy16_6", "enemy16_7", "enemy16_8", "enemy16_9", "enemy16_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("65849000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("180")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("25")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("18")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("2")}				// 特上品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("76537098173694100000000000000")},		// 16-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("314")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("196")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("108")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("163")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 17-1
		{17, new StageSettingBase() {
				background = "yukiyama",
				stageHp =		new ScottGarland.BigInteger("648000000000000000000"),			// 17-1
				minBossHp =	new ScottGarland.BigInteger("64800000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("183689035616866000000000000000"),	// 17-1
				minBossHp2 =  new ScottGarland.BigInteger("18368903561686600000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_17",
				enemyImageFile = new[] {
					"enemy17_1", "enemy17_2", "enemy17_3", "enemy17_4", "enemy17_5", "enemy17_6", "enemy17_7", "enemy17_8", "enemy17_9", "enemy17_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("170000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("90")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("98")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("14")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("4")}				// 特上品のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("91844517808432900000000000000")},		// 17-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("980")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("261")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("51")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 18-1
		{18, new StageSettingBase() {
				background = "ame_2",
				stageHp =		new ScottGarland.BigInteger("1195176000000000000000"),
				minBossHp =	new ScottGarland.BigInteger("119517600000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("220426842740239000000000000000"),
				minBossHp2 =  new ScottGarland.BigInteger("22042684274023900000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_18",
				enemyImageFile = new[] {
					"enemy18_1", "enemy18_2", "enemy18_3", "enemy18_4", "enemy18_5", "enemy18_6", "enemy18_7", "enemy18_8", "enemy18_9", "enemy18_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("347990000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("240")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("138")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("7")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("6")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("110213421370119000000000000000")},		// 18-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("314")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("817")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("39")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 19-1
		{19, new StageSettingBase() {
				background = "kaigan",
				stageHp =		new ScottGarland.BigInteger("2040000000000000000000"),			// 19-1
				minBossHp =	new ScottGarland.BigInteger("204000000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("264512211288287000000000000000"),	// 19-1
				minBossHp2 =  new ScottGarland.BigInteger("26451221128828700000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_19",
				enemyImageFile = new[] {
					"enemy19_1", "enemy19_2", "enemy19_3", "enemy19_4", "enemy19_5", "enemy19_6", "enemy19_7", "enemy19_8", "enemy19_9", "enemy19_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("850000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("120")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("193")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("28")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("4")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("132256105644143000000000000000")},		// 19-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("235")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("235")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("245")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("52")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 20-1
		{20, new StageSettingBase() {
				background = "shicchi_2",
				stageHp =		new ScottGarland.BigInteger("4751760000000000000000"),			// 20-1
				minBossHp =	new ScottGarland.BigInteger("475176000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("317414653545944000000000000000"),	// 20-1
				minBossHp2 =  new ScottGarland.BigInteger("31741465354594400000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_20",
				enemyImageFile = new[] {
					"enemy20_1", "enemy20_2", "enemy20_3", "enemy20_4", "enemy20_5", "enemy20_6", "enemy20_7", "enemy20_8", "enemy20_9", "enemy20_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("1979900000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("180")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("95")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("38")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("5")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("158707326772972000000000000000")},		// 20-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("408")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("206")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("62")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("163")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 21-1
		{21, new StageSettingBase() {
				background = "iwayama_3",
				stageHp =		new ScottGarland.BigInteger("12474220000000000000000"),			// 21-1
				minBossHp =	new ScottGarland.BigInteger("1247422000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("380897584255133000000000000000"),	// 21-1
				minBossHp2 =  new ScottGarland.BigInteger("38089758425513300000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_21",
				enemyImageFile = new[] {
					"enemy21_1", "enemy21_2", "enemy21_3", "enemy21_4", "enemy21_5", "enemy21_6", "enemy21_7", "enemy21_8", "enemy21_9", "enemy21_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("8737110000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("360")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("480")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("60")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("2")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("190448792127566000000000000000")},		// 21-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("980")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("261")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("64")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 22-1
		{22, new StageSettingBase() {
				background = "sougen_orange",
				stageHp =		new ScottGarland.BigInteger("49123780000000000000000"),
				minBossHp =	new ScottGarland.BigInteger("4912378000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("457077101106159000000000000000"),
				minBossHp2 =  new ScottGarland.BigInteger("45707710110615900000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_22",
				enemyImageFile = new[] {
					"enemy22_1", "enemy22_2", "enemy22_3", "enemy22_4", "enemy22_5", "enemy22_6", "enemy22_7", "enemy22_8", "enemy22_9", "enemy22_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("24561890000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("120")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("540")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("76")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("18")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("228538550553080000000000000000")},		// 22-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("314")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("817")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("64")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 23-1
		{23, new StageSettingBase() {
				background = "ame_3",
				stageHp =		new ScottGarland.BigInteger("254742200000000000000000"),			// 23-1
				minBossHp =	new ScottGarland.BigInteger("25474220000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("548492521327391000000000000000"),	// 23-1
				minBossHp2 =  new ScottGarland.BigInteger("54849252132739100000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_23",
				enemyImageFile = new[] {
					"enemy23_1", "enemy23_2", "enemy23_3", "enemy23_4", "enemy23_5", "enemy23_6", "enemy23_7", "enemy23_8", "enemy23_9", "enemy23_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("87371100000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("100")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("160")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("30")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("48")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("274246260663696000000000000000")},		// 23-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("59")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("235")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("245")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("52")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}
				}
			}},

		// 24-1
		{24, new StageSettingBase() {
				background = "iwayama_2",
				stageHp =		new ScottGarland.BigInteger("691237800000000000000000"),		// 24-1
				minBossHp =	new ScottGarland.BigInteger("69123780000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("658191025592869000000000000000"),	// 24-1
				minBossHp2 =  new ScottGarland.BigInteger("65819102559286900000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_24",
				enemyImageFile = new[] {
					"enemy24_1", "enemy24_2", "enemy24_3", "enemy24_4", "enemy24_5", "enemy24_6", "enemy24_7", "enemy24_8", "enemy24_9", "enemy24_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("245618900000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("600")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("330")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("105")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("9")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("329095512796435000000000000000")},		// 24-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("176")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("284")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("78")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("163")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 25-1
		{25, new StageSettingBase() {
				background = "shicchi_3",
				stageHp =		new ScottGarland.BigInteger("1047422000000000000000000"),		// 25-1
				minBossHp =	new ScottGarland.BigInteger("104742200000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("789829230711443000000000000000"),	// 25-1
				minBossHp2 =  new ScottGarland.BigInteger("78982923071144300000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_25",
				enemyImageFile = new[] {
					"enemy25_1", "enemy25_2", "enemy25_3", "enemy25_4", "enemy25_5", "enemy25_6", "enemy25_7", "enemy25_8", "enemy25_9", "enemy25_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("523711000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("100")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("360")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("150")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("21")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("394914615355722000000000000000")},		// 25-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("980")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("261")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("64")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 26-1
		{26, new StageSettingBase() {
				background = "kaigan_2",
				stageHp =		new ScottGarland.BigInteger("4912378000000000000000000"),		// 26-1
				minBossHp =	new ScottGarland.BigInteger("491237800000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("947795076853732000000000000000"),	// 26-1
				minBossHp2 =  new ScottGarland.BigInteger("94779507685373200000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_26",
				enemyImageFile = new[] {
					"enemy26_1", "enemy26_2", "enemy26_3", "enemy26_4", "enemy26_5", "enemy26_6", "enemy26_7", "enemy26_8", "enemy26_9", "enemy26_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("2456189000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("120")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("420")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("168")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("21")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("473897538426866000000000000000")},		// 26-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("150")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("817")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("85")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("52")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}
				}
			}},
		
		// 27-1
		{27, new StageSettingBase() {
				background = "iwayama",
				stageHp =		new ScottGarland.BigInteger("13474220000000000000000000"),		// 27-1
				minBossHp =	new ScottGarland.BigInteger("1347422000000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("1137354092224480000000000000000"),	// 27-1
				minBossHp2 =  new ScottGarland.BigInteger("113735409222448000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_27",
				enemyImageFile = new[] {
					"enemy27_1", "enemy27_2", "enemy27_3", "enemy27_4", "enemy27_5", "enemy27_6", "enemy27_7", "enemy27_8", "enemy27_9", "enemy27_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("6737110000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("100")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("450")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("372")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("9")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("568677046112239000000000000000")},		// 27-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("282")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("320")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("245")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("52")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("1")}
				}
			}},

		// 28-1
		{28, new StageSettingBase() {
				background = "kazan_2",
				stageHp =		new ScottGarland.BigInteger("39123780000000000000000000"),		// 28-1
				minBossHp =	new ScottGarland.BigInteger("3912378000000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("1364824910669370000000000000000"),	// 28-1
				minBossHp2 =  new ScottGarland.BigInteger("136482491066937000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_28",
				enemyImageFile = new[] {
					"enemy28_1", "enemy28_2", "enemy28_3", "enemy28_4", "enemy28_5", "enemy28_6", "enemy28_7", "enemy28_8", "enemy28_9", "enemy28_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("34561890000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("720")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("480")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("35")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("27")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("4")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("682412455334687000000000000000")},		// 28-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("341")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("261")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("40")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("163")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}
				}
			}},

		// 29-1
		{29, new StageSettingBase() {
				background = "yukidoke",
				stageHp =		new ScottGarland.BigInteger("124742200000000000000000000"),	// 29-1
				minBossHp =	new ScottGarland.BigInteger("12474220000000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("1637789892803250000000000000000"),	// 29-1
				minBossHp2 =  new ScottGarland.BigInteger("163778989280325000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_29",
				enemyImageFile = new[] {
					"enemy29_1", "enemy29_2", "enemy29_3", "enemy29_4", "enemy29_5", "enemy29_6", "enemy29_7", "enemy29_8", "enemy29_9", "enemy29_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("62371100000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("180")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("600")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("240")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("30")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("4")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("818894946401624000000000000000")},		// 29-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("980")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("261")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("71")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("20")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("2")}
				}
			}},

		// 30-1
		{30, new StageSettingBase() {
				background = "onsen",
				stageHp =		new ScottGarland.BigInteger("9351037800000000000000000000"),	// 30-1
				minBossHp =	new ScottGarland.BigInteger("935103780000000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("1965347871363900000000000000000"),	// 30-1
				minBossHp2 =  new ScottGarland.BigInteger("196534787136390000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				enemyCount = 10,
				bossImageFile = "boss_30",
				enemyImageFile = new[] {
					"enemy30_1", "enemy30_2", "enemy30_3", "enemy30_4", "enemy30_5", "enemy30_6", "enemy30_7", "enemy30_8", "enemy30_9", "enemy30_10"
				},
				clearBonus = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("4675518900000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("200")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("660")},				// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("300")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("36")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("6")}				// 至高のオーブ
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("982673935681949000000000000000")},		// 30-1
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("140")},
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("817")},
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("78")},
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("57")},
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("3")}
				}
			}},

		// 31-1
		{31, new StageSettingBase() {
				background = "kazan_2",
				stageHp =		new ScottGarland.BigInteger("95637800000000000000000000000000"),
				minBossHp =	new ScottGarland.BigInteger("9563780000000000000000000000000"),
				stageHp2 =	new ScottGarland.BigInteger("95637800000000000000000000000000"),
				minBossHp2 =  new ScottGarland.BigInteger("9563780000000000000000000000000"),
				zakoHpSecond = new[] {20, 30, 30, 60, 30, 20, 30, 60, 20, 60},
				bossImageFile = "boss_31",
				enemyImageFile = new[] {
					"enemy30_1", "enemy30_2", "enemy30_3", "enemy30_4", "enemy30_5", "enemy30_6", "enemy30_7", "enemy30_8", "enemy30_9", "enemy30_10"
				},
				clearBonus2 = new[] {
					new treasureSetting() {type = TreasureType.Gold, count = new ScottGarland.BigInteger("42818900000000000000000000000000")},
					new treasureSetting() {type = TreasureType.Material1, count = new ScottGarland.BigInteger("270")},				// 普通のオーブ
					new treasureSetting() {type = TreasureType.Material2, count = new ScottGarland.BigInteger("1362")},			// 良いオーブ
					new treasureSetting() {type = TreasureType.Material3, count = new ScottGarland.BigInteger("97")},				// 優良品のオーブ
					new treasureSetting() {type = TreasureType.Material4, count = new ScottGarland.BigInteger("001")},				// 特上品のオーブ
					new treasureSetting() {type = TreasureType.Material5, count = new ScottGarland.BigInteger("11")}				// 至高のオーブ
				}
			}}
	};

	/// <summary>
	/// Result of one GetRealStageData call. enemy holds the enemyCount regular enemies followed by
	/// the boss in the last slot, so its length is enemyCount + 1. enemyTreasure holds only
	/// enemyCount entries, one per regular enemy at the same index, and the boss has no entry
	/// there. clearBonus refers to the stage table's own array for the chosen cycle, not a copy.
	/// </summary>
	public class RealStageData
	{
		/// <summary>
		/// Copied straight from the stage entry; the first and second cycles show the same
		/// background name.
		/// </summary>
		public string background;
		/// <summary>
		/// Regular enemies sit at indices 0 to enemyCount - 1 and the boss at index enemyCount. For
		/// stage 1 that means eight regular enemies and the boss at index 8. For an entry with
		/// enemyCount 0, the boss is the only element, at index 0.
		/// </summary>
		public EnemySettingBase[] enemy;
		public string bossImageFile;
		/// <summary>
		/// Either clearBonus or clearBonus2 of the stage entry, chosen by the clamped clear count.
		/// It is null on the first cycle of stage 31, because that entry sets no clearBonus.
		/// </summary>
		public treasureSetting[] clearBonus;
		/// <summary>
		/// The drop for regular enemy i is at index i. An empty drop string or an unknown code
		/// becomes a treasureSetting whose type is Empty, so each slot holds an object rather than
		/// null.
		/// </summary>
		public treasureSetting[] enemyTreasure;
	}

	/// <summary>
	/// Static description of one stage, read by GetRealStageData. That method relies on three shape
	/// rules. zakoHpSecond must be non-empty because its length is used as a modulus.
	/// enemyImageFile needs at least ten names because enemyOrder yields indices up to 9.
	/// enemyCount must not exceed the number of drop strings in that stage's row of
	/// enemyTreasureSetting in either cycle, which is why stage 1, with eight enemies, has
	/// eight-string rows.
	/// </summary>
	public class StageSettingBase
	{
		public string background;							// 背景
		/// <summary>
		/// First-cycle total damage target. GetRealStageData subtracts
		/// UserData.GetStageTotalDamage() from it and adds any positive remainder to the boss on
		/// top of minBossHp. In the table it is ten times minBossHp in every entry.
		/// </summary>
		public ScottGarland.BigInteger stageHp;										// ステージ攻略に必要なダメージ量
		/// <summary>
		/// Floor for the first-cycle boss: once the recorded damage reaches stageHp, the remainder
		/// stops being added and the boss still starts with this amount.
		/// </summary>
		public ScottGarland.BigInteger minBossHp;										// ボスの最小体力
		/// <summary>
		/// Read instead of stageHp whenever the clamped clear count is 1. The same recorded damage
		/// is subtracted from it, and only a positive result is added to the boss.
		/// </summary>
		public ScottGarland.BigInteger stageHp2;										// 周回ステージ攻略に必要なダメージ量
		/// <summary>
		/// Replaces minBossHp as the boss's base HP when the clear count is non-zero. For stage 31
		/// it equals minBossHp, so both cycles start that boss from the same floor.
		/// </summary>
		public ScottGarland.BigInteger minBossHp2;										// 周回ボスの最小体力
		/// <summary>
		/// Read at index i % length, so a row shorter than enemyCount would start over from its
		/// first value. An empty row makes the modulus zero, and integer % 0 throws
		/// DivideByZeroException.
		/// </summary>
		public int[] zakoHpSecond;									// ザコの体力計算用（1秒あたりのダメージ×zakoHpSecond[i] = ザコの体力）
		/// <summary>
		/// Sets the size of both RealStageData arrays: enemy gets enemyCount + 1 slots and
		/// enemyTreasure gets enemyCount. A value of 0, as in stage 31, gives a stage that holds
		/// only the boss and never reads the drop table.
		/// </summary>
		public int enemyCount;										// ザコの数
		public string bossImageFile;							// ボス用の画像ファイル名
		/// <summary>
		/// Indexed through enemyOrder rather than by slot number, so the order of names here is not
		/// the order in which enemies appear. Stage 31 lists the stage 30 names.
		/// </summary>
		public string[] enemyImageFile;						// ザコ用の画像ファイル名
		/// <summary>
		/// Handed to callers as this same array object, so changing its elements would also change
		/// what later calls return for this stage.
		/// </summary>
		public treasureSetting[] clearBonus;				// ボス討伐報酬
		/// <summary>
		/// Selected instead of clearBonus when the clamped clear count is 1. In stage 1 its Gold
		/// count, 4967676445650000000000000000, is exactly half of stageHp2.
		/// </summary>
		public treasureSetting[] clearBonus2;				// ボス討伐報酬 2周目
	}

	/// <summary>
	/// One enemy slot as GetRealStageData fills it. Regular enemies get an HP scaled from the
	/// current damage rate, and the boss gets its base HP plus the unspent part of the stage
	/// target.
	/// </summary>
	public class EnemySettingBase
	{
		/// <summary>
		/// For regular enemies, a name from enemyImageFile chosen through enemyOrder. For the boss
		/// slot, the entry's bossImageFile.
		/// </summary>
		public string imageFileName;						// 画像ファイル名
		/// <summary>
		/// Computed fresh on each GetRealStageData call, so a slot taken from an earlier call does
		/// not follow later changes to the damage rate or the recorded damage.
		/// </summary>
		public ScottGarland.BigInteger hp;											// 個別の体力設定
	}

	/// <summary>
	/// Reward kinds. Empty is the first member, so it is the default value (0) of a new
	/// treasureSetting's type. The drop strings use codes 1 to 5 for Material1 to Material5, but
	/// those members have the underlying values 2 to 6. GetRealStageData therefore maps each code
	/// through a switch; casting the code to TreasureType would land one member early and turn code
	/// 1 into Gold.
	/// </summary>
	public enum TreasureType
	{
		/// <summary>
		/// Means no drop. GetRealStageData produces it for an empty drop string or an unknown code.
		/// </summary>
		Empty,
		/// <summary>
		/// Appears only in the clear-bonus arrays. The drop-string switch never produces Gold, so
		/// regular enemies drop materials only.
		/// </summary>
		Gold,
		/// <summary>
		/// Drop code "1" maps here. The clear-bonus arrays list materials from Material1 upward
		/// after Gold.
		/// </summary>
		Material1,
		Material2,
		Material3,
		Material4,
		/// <summary>
		/// Drop code "5" maps here. It is the last member, so any code above 5 falls to the Empty
		/// default.
		/// </summary>
		Material5
	}

	/// <summary>
	/// Pairs a reward kind with an amount. Stage entries list one per reward kind. Drop strings are
	/// turned into one of these per regular enemy.
	/// </summary>
	public class treasureSetting
	{
		/// <summary>
		/// Left at Empty by a parameterless construction. Code that hands out rewards can check for
		/// Empty to skip a slot with no drop.
		/// </summary>
		public TreasureType type;
		/// <summary>
		/// A ScottGarland.BigInteger, because table values such as stage 31's Gold bonus are far
		/// beyond the range of long. The drop counts are parsed into it from the text after the
		/// comma.
		/// </summary>
		public ScottGarland.BigInteger count;
	}

	/// <summary>
	/// Regular-enemy drops stored as strings, indexed [cycle][stageId - 1][enemy slot]. The first
	/// block is read when the clamped clear count is 0 and the second when it is 1. Each block has
	/// 30 stage rows, grouped in tens by the inner markers. A non-empty string is "code,count": the
	/// code 1 to 5 picks Material1 to Material5 and count is the amount, while "" means that enemy
	/// drops nothing. Example: the first-block row for stage 11 holds "2,5" in slot 2, so the third
	/// enemy of stage 11 drops 5 of Material2.
	/// </summary>
	private static string[][][] enemyTreasureSetting =
	{
		// 1周目
		new[] {
			// 1
			new[] {"", "1,1", "", "", "", "1,1", "", ""},
			new[] {"1,1", "", "1,1", "", "1,1", "1,1", "1,1", "1,1", "1,1", "1,1"},
			new[] {"1,1", "1,1", "1,1", "1,1", "1,1", "1,1", "1,1", "1,1", "1,1", "1,1"},
			new[] {"1,2", "1,1", "1,2", "2,1", "1,2", "1,2", "", "1,2", "1,2", "1,2"},
			new[] {"1,2", "1,2", "1,2", "1,2", "", "1,2", "1,2", "1,2", "1,2", "2,1"},
			new[] {"1,2", "1,2", "1,2", "1,2", "2,1", "1,2", "1,2", "1,2", "1,2", "2,1"},
			new[] {"1,2", "", "1,2", "2,1", "", "1,2", "2,1", "1,2", "3,1", "2,1"},
			new[] {"1,2", "1,2", "2,2", "1,2", "", "1,2", "2,2", "1,2", "3,1", "1,2"},
			new[] {"1,4", "1,4", "1,4", "2,3", "1,4", "1,4", "1,4", "1,4", "3,1", "1,4"},
			new[] {"1,2", "2,4", "1,2", "1,2", "1,2", "1,2", "1,2", "3,1", "1,2", "1,2"},
			// 2
			new[] {"1,3", "2,4", "2,5", "1,3", "1,3", "1,3", "2,4", "3,1", "1,3", "1,3"},
			new[] {"1,6", "2,3", "1,6", "2,3", "1,6", "1,6", "", "1,6", "2,3", "3,2"},
			new[] {"1,20", "", "1,20", "3,1", "1,22", "3,1", "2,6", "1,20", "", "2,6"},
			new[] {"", "1,20", "2,6", "1,20", "2,5", "2,6", "", "3,2", "1,20", ""},
			new[] {"2,6", "1,20", "2,6", "1,20", "2,6", "1,20", "3,2", "1,20", "2,6", "3,2"},
			new[] {"1,28", "3,2", "2,17", "1,28", "3,3", "1,28", "2,17", "1,28", "4,1", ""},
			new[] {"1,30", "3,6", "1,30", "4,1", "2,8", "3,6", "1,30", "2,9", "4,1", "1,30"},
			new[] {"3,3", "", "2,33", "1,30", "4,2", "2,33", "1,30", "3,3", "", "3,3"},
			new[] {"1,40", "4,2", "2,30", "3,4", "1,40", "2,32", "1,40", "2,30", "1,40", "4,2"},
			new[] {"3,9", "2,32", "3,9", "1,40", "", "1,40", "4,3", "2,32", "2,32", "2,32"},
			// 3
			new[] {"1,40", "4,2", "2,30", "3,13", "1,40", "4,2", "3,13", "2,30", "5,1", "1,40"},
			new[] {"1,120", "2,80", "1,120", "3,20", "5,2", "2,80", "3,20", "4,1", "2,80", "2,80"},
			new[] {"3,25", "5,1", "2,90", "2,90", "3,25", "2,90", "1,80", "4,12", "2,90", "5,1"},
			new[] {"4,16", "2,50", "", "3,10", "5,1", "3,10", "5,1", "1,50", "4,16", "2,50"},
			new[] {"4,3", "1,200", "5,1", "2,110", "3,35", "2,110", "3,35", "4,3", "1,200", "5,1"},
			new[] {"3,50", "4,7", "2,30", "2,70", "4,7", "2,70", "1,50", "2,70", "3,50", "5,2"},
			new[] {"5,2", "1,80", "3,56", "2,70", "3,56", "2,70", "2,70", "4,7", "2,70", "4,7"},
			new[] {"2,90", "4,3", "3,124", "1,50", "2,60", "3,124", "2,90", "5,2", "2,60", "4,3"},
			new[] {"2,80", "3,25", "1,240", "2,80", "1,240", "4,9", "5,2", "2,80", "2,80", "4,9"},
			new[] {"2,100", "1,120", "3,80", "2,100", "4,10", "2,100", "3,80", "2,100", "4,10", "5,2"}
		},
		// 2周目
		new[] {
			// 1
			new[] {"1,70", "2,220", "3,100", "4,24", "2,220", "3,100", "1,70", "5,4"},
			new[] {"1,100", "5,1", "2,150", "1,23", "3,23", "3,20", "4,2", "2,156", "1,50", "4,2"},
			new[] {"1,106", "", "2,137", "4,30", "2,137", "4,30", "3,25", "4,30", "1,106", ""},
			new[] {"4,17", "", "3,62", "1,80", "4,18", "3,62", "2,137", "", "2,137", ""},
			new[] {"4,20", "2,100", "3,25", "1,100", "4,17", "1,99", "2,84", "4,20", "2,100", "3,25"},
			new[] {"1,100", "4,23", "2,87", "3,34", "1,72", "3,34", "2,100", "", "1,100", "4,22"},
			new[] {"1,100", "4,12", "3,50", "2,100", "2,100", "4,12", "2,113", "3,44", "1,119", "4,12"},
			new[] {"3,24", "1,90", "3,24", "2,200", "4,23", "", "2,200", "5,1", "2,95", "4,23"},
			new[] {"3,22", "1,200", "4,16", "2,79", "1,194", "3,21", "2,79", "5,1", "1,200", "4,15"},
			new[] {"1,95", "3,24", "2,86", "4,33", "3,25", "2,86", "4,33", "", "1,95", "4,33"},
			// 2
			new[] {"3,75", "2,81", "", "1,76", "4,14", "2,81", "4,14", "1,67", "3,74", "5,1"},
			new[] {"3,23", "1,110", "2,95", "1,109", "5,1", "2,200", "4,9", "2,200", "4,9", "3,22"},
			new[] {"1,300", "3,30", "1,294", "4,12", "2,70", "4,13", "", "2,69", "3,28", "5,1"},
			new[] {"2,200", "4,22", "1,90", "3,21", "2,200", "", "3,21", "4,22", "2,95", "5,1"},
			new[] {"3,74", "", "3,75", "", "2,116", "1,100", "5,2", "4,10", "2,116", "4,10"},
			new[] {"1,95", "2,71", "1,95", "2,72", "4,33", "4,33", "3,23", "", "3,23", "4,33"},
			new[] {"4,59", "1,100", "", "2,60", "3,36", "2,71", "4,50", "3,36", "1,109", ""},
			new[] {"1,200", "3,24", "2,90", "1,200", "1,53", "4,34", "5,1", "2,84", "1,200", "3,23"},
			new[] {"1,100", "5,1", "2,200", "3,47", "", "2,145", "4,13", "2,200", "4,13", "1,109"},
			new[] {"1,157", "4,12", "3,80", "", "5,1", "4,12", "3,83", "4,11", "2,157", ""},
			// 3
			new[] {"", "1,140", "4,59", "2,137", "", "3,20", "4,50", "1,132", "", "3,21"},
			new[] {"4,43", "1,200", "3,47", "2,87", "", "1,53", "1,200", "2,87", "1,200", "5,1"},
			new[] {"", "1,109", "3,47", "2,200", "", "2,45", "1,100", "", "2,300", "4,43"},
			new[] {"", "1,39", "2,77", "4,12", "5,1", "3,163", "4,11", "4,12", "2,80", "5,1"},
			new[] {"2,90", "3,26", "4,50", "1,59", "5,1", "1,59", "4,59", "", "2,99", "3,26"},
			new[] {"1,300", "3,23", "2,84", "4,20", "1,53", "5,1", "2,90", "4,23", "1,300", "3,24"},
			new[] {"2,200", "1,100", "3,20", "2,45", "", "3,17", "4,35", "2,300", "5,2", "3,20"},
			new[] {"4,17", "1,188", "", "2,100", "3,80", "5,1", "", "2,113", "3,83", "4,18"},
			new[] {"3,14", "5,1", "1,100", "4,50", "2,80", "5,1", "1,127", "4,59", "2,94", "3,14"},
			new[] {"4,13", "1,200", "3,23", "2,90", "1,53", "1,200", "2,84", "3,24", "1,200", "5,1"}
		}
	};

	/// <summary>
	/// Totals the drop strings of every stage and cycle and writes one Unity log entry per stage,
	/// 60 entries in all. Each string is split at the comma, and its count is added to the slot for
	/// its code. Empty strings and unknown codes add nothing. The loop bounds 2 and 30 are written
	/// out rather than read from the array, so they must follow the table's shape. Example: the
	/// second-cycle stage 1 row gives material1 140, material2 440, material3 200, material4 24 and
	/// material5 4.
	/// </summary>
	public static void enemyTreasureSettingDebug()
	{
		// i selects the drop block, 0 for the first cycle and 1 for the second. The log prints it
		// after clearCount.
		for(int i = 0; i <= 1; i++)
		{
			// j is the zero-based stage row. The log shows j + 1 so that the text matches the
			// stage ids used as dictionary keys.
			for(int j = 0; j < 30; j++)
			{
				// Six slots so that codes 1 to 5 index directly. Slot 0 stays 0 and is never
				// printed. The array is recreated for each stage, so totals do not carry over from
				// one stage to the next.
				int[] treasureCount = new int[6];

				// Uses each row's own length, so stage 1's eight-string rows are summed the same
				// way as the ten-string rows of later stages.
				for(int k = 0; k < enemyTreasureSetting[i][j].Length; k++)
				{
					// An empty string is a slot with no drop and is skipped before any splitting
					// or parsing.
					if(enemyTreasureSetting[i][j][k] == "")
					{
						continue;
					}

					// For example, "3,13" splits into "3" and "13". A string with no comma leaves
					// only data[0], so a code of 1 to 5 would then throw IndexOutOfRangeException
					// when data[1] is read.
					string[] data = enemyTreasureSetting[i][j][k].Split(',');

					// Matches the code as exact text, so a variant such as "01" or " 1" falls to
					// default and is left out of the totals.
					switch(data[0])
					{
					case "1":
						// int.Parse throws FormatException on a count that is not a plain integer
						// and OverflowException above int range. For this method, every count in
						// the table must fit in an int.
						treasureCount[1] += int.Parse(data[1]);
						break;
					case "2":
						treasureCount[2] += int.Parse(data[1]);
						break;
					case "3":
						treasureCount[3] += int.Parse(data[1]);
						break;
					case "4":
						treasureCount[4] += int.Parse(data[1]);
						break;
					case "5":
						treasureCount[5] += int.Parse(data[1]);
						break;
					// Unknown codes are ignored here, matching GetRealStageData, which turns them
					// into Empty drops.
					default:
						break;
					}
				}

				// Log text for one stage. Example: the first-cycle stage 1 row has "1,1" twice, so
				// the entry reads "clearCount 0 stage 1", then "material1 2", then zero for
				// material2 to material5.
				string result = "clearCount " + i + " stage " + (j + 1) + "\n";
				result += "material1 " + treasureCount[1] + "\n";
				result += "material2 " + treasureCount[2] + "\n";
				result += "material3 " + treasureCount[3] + "\n";
				result += "material4 " + treasureCount[4] + "\n";
				result += "material5 " + treasureCount[5] + "\n";

				// Debug.Log writes to the Unity console. Each stage's totals form one multi-line
				// entry.
				Debug.Log(result);
			}
		}
	}

	/// <summary>
	/// Builds the data for the stage id that UserData.GetPlayingStageId() returns. The same lookup
	/// rules and exceptions as GetRealStageData apply.
	/// </summary>
	public static RealStageData GetPlayingStageData()
	{
		return GetRealStageData(UserData.GetPlayingStageId());
	}

	/// <summary>
	/// Builds a new RealStageData for stageId. It picks the cycle from the clear count and creates
	/// regular enemies whose HP scales with BattleMemberController.GetTotalPPS(). It adds the boss,
	/// whose HP is a base value plus whatever part of the stage target UserData has not yet
	/// recorded as damage. Then it picks the clear bonus and parses the per-enemy drops. Everything
	/// is read at call time, so a later call made after more damage is recorded gives a smaller
	/// boss HP, until the floor is reached.
	/// </summary>
	public static RealStageData GetRealStageData(int stageId)
	{
		var _stageData = new RealStageData();

		// The Dictionary indexer throws KeyNotFoundException for any id other than 1 to 31, before
		// any object is filled.
		var _stageSetting = stageSetting[stageId];
		// From here on, this value is used both as the first index into enemyTreasureSetting and
		// as the switch between first- and second-cycle fields.
		int _gameClearCount = UserData.GetGameClearCount();

		// Any count above 1 is clamped to 1 because the drop table has only two blocks. Example: a
		// clear count of 4 reads stageHp2, minBossHp2, clearBonus2 and the second drop block,
		// exactly as a count of 1 does.
		if(_gameClearCount > 1)
		{
			_gameClearCount = 1;
		}

		// The background does not depend on the cycle.
		_stageData.background = _stageSetting.background;

		// One extra slot at the end for the boss, which the code after the loop fills at index
		// enemyCount.
		_stageData.enemy = new EnemySettingBase[_stageSetting.enemyCount + 1];

		// Modulus for the zakoHpSecond lookup. Every row in the table has ten values and no entry
		// has more than ten enemies, so i % 10 is just i. Stage 1 uses only the first eight of its
		// ten values.
		int _zakoHpCount = _stageSetting.zakoHpSecond.Length;
		// Fills slots 0 to enemyCount - 1. With enemyCount 0 the loop body never runs and the boss
		// ends up in slot 0.
		for(int i = 0; i < _stageSetting.enemyCount; i++)
		{
			// HP is the damage rate multiplied by the seconds value from zakoHpSecond. Example:
			// stage 2, slot 3 reads zakoHpSecond[3] = 60, so a GetTotalPPS() of 500 gives 30000.
			// GetTotalPPS() is called again for every enemy. The HP does not depend on the cycle
			// or on the recorded damage.
			ScottGarland.BigInteger _enemyHp = BattleMemberController.GetTotalPPS() * _stageSetting.zakoHpSecond[i % _zakoHpCount];

			// The image is picked through enemyOrder. On stage 1, slot 5 reads enemyOrder[5] = 1
			// and shows "enemy1_2". Every enemyImageFile array needs at least ten names, because
			// enemyOrder's values reach 9.
			_stageData.enemy[i] = new EnemySettingBase() {
				imageFileName = _stageSetting.enemyImageFile[enemyOrder[i % 30]],
				hp = _enemyHp
			};
		}

		// The boss goes in the last slot and starts from the first-cycle floor. The next steps may
		// replace that base and then add the remainder of the stage target.
		_stageData.enemy[_stageSetting.enemyCount] = new EnemySettingBase() {
			imageFileName = _stageSetting.bossImageFile,
			hp = _stageSetting.minBossHp
		};

		// On the second cycle the base is replaced before the remainder is added. This order
		// matters: replacing it afterwards would throw away the added remainder.
		if(_gameClearCount != 0)
		{
			_stageData.enemy[_stageSetting.enemyCount].hp = _stageSetting.minBossHp2;
		}

		// Remainder of the first-cycle target. It is negative once the recorded damage exceeds
		// stageHp.
		ScottGarland.BigInteger _bossPlusHp = _stageSetting.stageHp - UserData.GetStageTotalDamage();

		// The second cycle measures the same recorded damage against stageHp2 instead.
		if(_gameClearCount != 0)
		{
			_bossPlusHp = _stageSetting.stageHp2 - UserData.GetStageTotalDamage();
		}

		// Only a positive remainder is added, so the boss never falls below its base. Example,
		// stage 1 first cycle: recorded damage 4000 leaves 15000 - 4000 = 11000, and the boss gets
		// 1500 + 11000 = 12500. Recorded damage 20000 gives -5000, nothing is added, and the boss
		// keeps 1500.
		if(_bossPlusHp > 0)
		{
			_stageData.enemy[_stageSetting.enemyCount].hp += _bossPlusHp;
		}

		// The first-cycle bonus array is assigned by reference, so this shares the stage entry's
		// array. For stage 31 it is null.
		_stageData.clearBonus = _stageSetting.clearBonus;

		// The second cycle swaps in clearBonus2. It is assigned by reference as well, so callers
		// should not change its elements.
		if(_gameClearCount != 0)
		{
			_stageData.clearBonus = _stageSetting.clearBonus2;
		}

		// 敵からの素材
		_stageData.enemyTreasure = new treasureSetting[_stageSetting.enemyCount];

		// Only regular enemies get drops, one per slot at the same index as in enemy. No drop
		// entry is made for the boss slot.
		for(int i = 0; i < _stageSetting.enemyCount; i++)
		{
			// stageId - 1 turns the one-based id into a row index, so stage 11 reads row 10. The
			// row must hold at least enemyCount strings, or this line throws
			// IndexOutOfRangeException. Stage 31 has enemyCount 0 and never reaches this line, so
			// no 31st row is needed.
			if(enemyTreasureSetting[_gameClearCount][stageId - 1][i] == "")
			{
				// No drop: a new treasureSetting whose type is the default, Empty.
				_stageData.enemyTreasure[i] = new treasureSetting();
			}
			else
			{
				// For example, "2,5" becomes "2" and "5". The count text goes to the
				// ScottGarland.BigInteger string constructor in the matching case.
				string[] enemyTreasureData = enemyTreasureSetting[_gameClearCount][stageId - 1][i].Split(',');

				// The code is mapped explicitly because code n means Material n, whose enum value
				// is n + 1. A string without a comma that carries a code of 1 to 5 would throw
				// IndexOutOfRangeException when enemyTreasureData[1] is read.
				switch(enemyTreasureData[0])
				{
				case "1":
					// Example: "1,120" from the first-cycle stage 22 row gives Material1 with a
					// count of 120.
					_stageData.enemyTreasure[i] = new treasureSetting() {type = StageSetting.TreasureType.Material1, count = new ScottGarland.BigInteger(enemyTreasureData[1])};
					break;
				case "2":
					_stageData.enemyTreasure[i] = new treasureSetting() {type = StageSetting.TreasureType.Material2, count = new ScottGarland.BigInteger(enemyTreasureData[1])};
					break;
				case "3":
					_stageData.enemyTreasure[i] = new treasureSetting() {type = StageSetting.TreasureType.Material3, count = new ScottGarland.BigInteger(enemyTreasureData[1])};
					break;
				case "4":
					_stageData.enemyTreasure[i] = new treasureSetting() {type = StageSetting.TreasureType.Material4, count = new ScottGarland.BigInteger(enemyTreasureData[1])};
					break;
				case "5":
					// Code "5" is the highest code. It appears in the later rows of both blocks,
					// for example "5,1".
					_stageData.enemyTreasure[i] = new treasureSetting() {type = StageSetting.TreasureType.Material5, count = new ScottGarland.BigInteger(enemyTreasureData[1])};
					break;
				default:
					// Codes outside 1 to 5, such as "6,1", give an Empty drop rather than an
					// exception. This matches how enemyTreasureSettingDebug skips them.
					_stageData.enemyTreasure[i] = new treasureSetting();
					break;
				}
			}
		}

		// The RealStageData, its arrays and the EnemySettingBase and drop objects are new on each
		// call. clearBonus still refers to the stage table's array.
		return _stageData;
	}
}
