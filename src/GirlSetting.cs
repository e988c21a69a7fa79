/*
 * Holds the stat table for every character at every tier and turns it into a stat snapshot, using
 * the saved level and tier and the collected boosters. Initialize must run first. It fills the
 * static girlBaseData dictionary, keyed by character id and then by tier, and the three getters
 * read it through the indexer, so calling them earlier throws KeyNotFoundException.
 * GetRealGirlData reads tier and level from UserData, derives attack from the tier's start and
 * step values, and adds the booster percentages. It then scales attack by the attack cycle and
 * prices the next level through a shared cache that grows 15 percent per level.
 */
using UnityEngine;
using System.Collections.Generic;
using ScottGarland;


/// <summary>
/// Static-only container with no instance state. All data sits in the two static dictionaries
/// below, which every caller shares for as long as the class is loaded. Initialize fills the table
/// once. Each GetRealGirlData call then reads it and may add entries to the cost cache.
/// </summary>
public class GirlSetting 
{
	/// <summary>
	/// Character ids. They are the outer keys of girlBaseData and are also passed to UserData and
	/// compared with booster targetGirlId. They are mutable static fields, not constants, so they
	/// cannot be used as switch case labels. A write to one would silently change which table entry
	/// that name reaches for every later lookup.
	/// </summary>
	public class GirlId
	{
		/// <summary>
		/// Ids run from 1 up to 25 with no gaps. No table uses 0, so an id of 0 or anything above
		/// 25 makes each getter throw KeyNotFoundException on its first indexer access.
		/// </summary>
		public static int Sword01 = 1;
		public static int Magician01 = 2;
		public static int KnightDia01 = 3;
		public static int KnightSpade01 = 4;
		public static int Hammer01 = 5;
		public static int Lightsaber01 = 6;
		public static int KnightHeart01 = 7;
		public static int Gunner01 = 8;
		public static int Sanae01 =	9;
		public static int Rabbit = 10;
		/// <summary>
		/// Ids 21 to 25 are the characters whose rows set exCharacter. Each has exactly three
		/// tiers, unlike the 11 or 13 tiers of ids 1 to 20.
		/// </summary>
		public static int Cat01 = 11;
		public static int Shizuku01 = 12;
		public static int Egg01 = 13;
		public static int Fork01 = 14;
		public static int KnightWhite01 = 15;
		public static int Yuzuki01 = 16;
		public static int Hat01 = 17;
		public static int Manami01 = 18;
		public static int Sakura01 = 19;
		public static int QueenRed01 = 20;
		public static int Charlotte01 = 21;
		public static int Alice01 = 22;
		public static int Minami01 = 23;
		public static int Kyouka01 = 24;
		public static int QueenWhite01 = 25;
		/// <summary>
		/// Equal to the highest id above, QueenWhite01. Because the ids are contiguous from 1,
		/// looping from 1 to maxId inclusive visits every character SetGirlBaseData fills. It is a
		/// separate number rather than derived from the fields, so a new id needs it raised as
		/// well.
		/// </summary>
		public static int maxId = 25;
	}

	/// <summary>
	/// Result of GetRealGirlData: a new object that mixes values copied from one tier's
	/// GirlSettingBase with values computed from the saved level, tier and boosters. Numbers that
	/// can exceed 64 bits are BigInteger. Nothing in it refreshes itself when the saved data
	/// changes, so a new snapshot is needed after a level-up, a tier change or a new booster.
	/// </summary>
	public class RealGirlData
	{
		/// <summary>
		/// The id exactly as passed in, for example 1 for Sword01. It is also the first part of the
		/// cost cache key.
		/// </summary>
		public int id;
		/// <summary>
		/// Set near the end of GetRealGirlData as uniqueName, an underscore and equipIndex padded
		/// to two digits, such as sword01_01. It is built only after the booster loop and the
		/// override for ex rows, so it always reflects the final equipIndex.
		/// </summary>
		public string fileName;
		/// <summary>
		/// Saved level from UserData. At level 0 attackPerSecond stays at firstAttack and
		/// nextLevelCost is 0. From level 1 up, upAttack is added once for each level above 1.
		/// </summary>
		public int level;
		/// <summary>
		/// Saved tier from UserData. It is the inner key of girlBaseData and selects which
		/// GirlSettingBase row supplies every value that depends on the tier. It is also the middle
		/// part of the cost cache key.
		/// </summary>
		public int limitOverLevel;
		/// <summary>
		/// Attack after linear level growth and then the booster percentage, in whole units only.
		/// The percentage step drops any fraction through BigInteger division.
		/// </summary>
		public BigInteger attackPerSecond;
		/// <summary>
		/// attackPerSecond times attackCycle, with the cycle rounded to one decimal and the final
		/// remainder dropped. It is computed from the boosted attackPerSecond, so boosters raise it
		/// too.
		/// </summary>
		public BigInteger realAttack;
		/// <summary>
		/// Per-level attack step of the current tier, parsed from the row. Boosters do not change
		/// it, so it shows the raw growth per level.
		/// </summary>
		public BigInteger upAttack;
		/// <summary>
		/// Sum of the whole-number percentages of every owned booster that applies to this
		/// character. It always equals itemAttackEffectiveTypeAll plus itemAttackEffectiveTypeGirl,
		/// because each addition goes to this total and to exactly one of the other two.
		/// </summary>
		public int itemAttackEffective;
		/// <summary>
		/// Share of the total that comes from AllAttack boosters. These apply to every character
		/// whatever their targetGirlId.
		/// </summary>
		public int itemAttackEffectiveTypeAll;
		/// <summary>
		/// Share that comes from GirlAttack and GirlEvolution boosters whose targetGirlId matches
		/// this character. Both kinds add here, so the two cannot be told apart from this field
		/// alone.
		/// </summary>
		public int itemAttackEffectiveTypeGirl;
		/// <summary>
		/// Price of going from the current level to the next one. It is 0 both at level 0 and at or
		/// above the tier's maxLevel, so a 0 alone does not tell those two cases apart; level and
		/// maxLevel do.
		/// </summary>
		public BigInteger nextLevelCost;
		/// <summary>
		/// The current tier's firstCost as a BigInteger. The price of moving to the next tier is in
		/// limitOverCost instead.
		/// </summary>
		public BigInteger firstCost;
		/// <summary>
		/// The current tier's level-1 attack, unchanged by level or boosters. attackPerSecond, by
		/// contrast, includes both.
		/// </summary>
		public BigInteger firstAttack;
		/// <summary>
		/// True only when girlBaseData holds a row for limitOverLevel + 1 for this character.
		/// </summary>
		public bool enableLimitOver;
		/// <summary>
		/// The next tier's firstCost when enableLimitOver is true, otherwise 0.
		/// </summary>
		public BigInteger limitOverCost;
		public string name;
		public string uniqueName;
		/// <summary>
		/// Starts at 1 and goes up by one for each owned GirlEvolution booster aimed at this
		/// character. For ex rows it is replaced by limitOverLevel + 1. It feeds the two-digit
		/// suffix of fileName.
		/// </summary>
		public int equipIndex;
		public string attackEffectName;
		public int maxLevel;
		public int attackCount;
		public bool exCharacter;
		public int exStonePrice;
		public int exAttackMagnification;
		/// <summary>
		/// The raw float from the tier row. realAttack uses it only after scaling by ten and
		/// rounding, so this field can hold more precision than the attack calculation used.
		/// </summary>
		public float attackCycle;
		/// <summary>
		/// The tier's level-1 price kept as the unparsed decimal string from the row. The parsed
		/// and grown price for the current level is in nextLevelCost.
		/// </summary>
		public string baseCost;
		/// <summary>
		/// Ordering value copied from the tier row. Several characters share a value: 10 for ids 1
		/// and 2, and 30 for KnightSpade01 and every ex row. Ordering by this field alone therefore
		/// leaves ties.
		/// </summary>
		public int sort;
	}

	/// <summary>
	/// One row of static settings for a character at one tier. Large numbers are kept as decimal
	/// strings and parsed into new BigInteger values on each GetRealGirlData call. Later-tier
	/// values such as 1120000000000000000000000000 are far beyond long's maximum of about 9.22 ×
	/// 10^18, so no built-in integer type could hold them.
	/// </summary>
	public class GirlSettingBase
	{
		/// <summary>
		/// Display text copied unchanged into RealGirlData.name. Each character repeats the same
		/// value on every one of its tier rows.
		/// </summary>
		public string name;
		/// <summary>
		/// Prefix of RealGirlData.fileName. It is identical across a character's tiers, so the file
		/// name changes only through equipIndex.
		/// </summary>
		public string uniqueName;
		/// <summary>
		/// Every regular row holds 1. The ex rows hold tier + 1, that is 1, 2 and 3, which is the
		/// same value GetRealGirlData computes for ex characters from limitOverLevel.
		/// </summary>
		public int equipIndex;
		public string attackEffectName;
		/// <summary>
		/// Copied unchanged into the snapshot. Nothing in this class uses it in a calculation.
		/// </summary>
		public int attackCount;
		/// <summary>
		/// Left at the default false on every row except the ex characters, ids 21 to 25, where all
		/// three tiers set it to true. IsExCharacter reads tier 0 only and relies on every tier of
		/// a character agreeing.
		/// </summary>
		public bool exCharacter;
		/// <summary>
		/// Set only on ex rows; regular rows keep the int default of 0. For the ex characters it
		/// rises 300, 500, 1000 across the three tiers, except QueenWhite01, which uses 500, 800,
		/// 1500.
		/// </summary>
		public int exStonePrice;
		/// <summary>
		/// Also 0 on regular rows. On ex rows it equals tier + 1 (1, 2, 3), except QueenWhite01,
		/// where it is double that (2, 4, 6). GetRealGirlData only copies it into the snapshot.
		/// </summary>
		public int exAttackMagnification;

		/// <summary>
		/// Level at or above which nextLevelCost becomes 0. The last tier of every regular
		/// character uses 999 and their earlier tiers use 50 to 100. Every ex row uses 80.
		/// </summary>
		public int maxLevel;
		/// <summary>
		/// A float in the data, such as 4.5 or 10.2. GetRealGirlData multiplies it by ten and
		/// rounds to an int, so one decimal place survives and a second would be lost.
		/// </summary>
		public float attackCycle;
		/// <summary>
		/// Attack at level 1 of this tier. For every regular character, tier 0 uses the same string
		/// for firstAttack and upAttack, so attack at level L on tier 0 is simply L × upAttack. On
		/// Sword01 tier 0 that is 7 at level 7.
		/// </summary>
		public string firstAttack;
		/// <summary>
		/// Attack added per level above 1. It is parsed as a BigInteger and multiplied by (level -
		/// 1), so growth within a tier is linear.
		/// </summary>
		public string upAttack;
		/// <summary>
		/// Price to enter this tier: GetRealGirlData reports the next tier's firstCost as
		/// limitOverCost. A tier 0 value is never a limitOverCost and is only copied into
		/// RealGirlData.firstCost.
		/// </summary>
		public string firstCost;
		/// <summary>
		/// Price of the step from level 1 to level 2 in this tier. Each later step costs the
		/// previous price plus 15 percent, rounded down, until the price reaches the 32-nines cap.
		/// </summary>
		public string baseCost;
		public int sort;
	}
	
	/// <summary>
	/// The outer key is a character id from GirlId and the inner key is the tier, numbered 0, 1, 2
	/// and so on with no gaps, which the next-tier check in GetRealGirlData relies on. Ids 1 to 4
	/// have tiers 0 to 12, ids 5 to 20 have 0 to 10, and ids 21 to 25 have 0 to 2. The rows are
	/// handed out by reference through GetGirlSettingBase.
	/// </summary>
	private static Dictionary<int, Dictionary<int, GirlSettingBase>> girlBaseData = new Dictionary<int, Dictionary<int, GirlSettingBase>>();

	/// <summary>
	/// Memo of next-level costs keyed as "id_tier_level", for example "1_0_5" for Sword01 at tier
	/// 0, level 5. The tier is part of the key because each tier has its own baseCost. This class
	/// only adds entries and never removes any. The dictionary is public, so any value written to
	/// it from outside is returned as-is by GetRealGirlData.
	/// </summary>
	public static Dictionary<string, BigInteger> levelUpCostCache = new Dictionary<string, BigInteger>();

	/// <summary>
	/// Fills girlBaseData from literals. Each character first gets a new inner dictionary, which
	/// replaces any rows left from an earlier call. Each tier row is then set through the indexer
	/// rather than Add, so running the method twice rebuilds the same table instead of throwing on
	/// duplicate keys. It leaves levelUpCostCache untouched.
	/// </summary>
	private static void SetGirlBaseData()
	{
		// The inner dictionary must exist before its rows are assigned, because indexing a missing
		// outer key to reach the inner one would throw KeyNotFoundException.
		girlBaseData[GirlId.Sword01] = new Dictionary<int, GirlSettingBase>();
		// Sword01 tier 0 starts at firstAttack 1 and firstCost 0. With baseCost 20, the level
		// costs run 20, 23, 26, 29: 20 + 20 × 15 / 100 = 23, then 23 + 345 / 100 = 26, then 26 +
		// 390 / 100 = 29.
		girlBaseData[GirlId.Sword01][0] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 50, attackCount = 3, attackCycle = 2.0f, firstAttack = "1", upAttack = "1", firstCost = "0", baseCost = "20",  sort = 10};
		// The tiers chain together. Tier 1's firstAttack of 95 equals tier 0's attack at its
		// maxLevel 50 (1 + 1 × 49 = 50) plus tier 1's upAttack of 45. Tier 1's firstCost of 750 is
		// what GetRealGirlData shows as limitOverCost while the character is on tier 0.
		girlBaseData[GirlId.Sword01][1] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 50, attackCount = 3, attackCycle = 2.0f, firstAttack = "95", upAttack = "45", firstCost = "750", baseCost = "500",  sort = 10};
		// The same chain holds here. Tier 1 at level 50 reaches 95 + 45 × 49 = 2300, and 2300 plus
		// this tier's upAttack of 90 gives its firstAttack of 2390. This tier's maxLevel rises to
		// 60.
		girlBaseData[GirlId.Sword01][2] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 60, attackCount = 3, attackCycle = 2.0f, firstAttack = "2390", upAttack = "90", firstCost = "1500", baseCost = "1000",  sort = 10};
		// Again, tier 2 at level 60 gives 2390 + 90 × 59 = 7700, and 7700 + 1500 = 9200, this
		// row's firstAttack.
		girlBaseData[GirlId.Sword01][3] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 80, attackCount = 3, attackCycle = 2.0f, firstAttack = "9200", upAttack = "1500", firstCost = "3000", baseCost = "2000",  sort = 10};
		girlBaseData[GirlId.Sword01][4] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "132200", upAttack = "4500", firstCost = "9000", baseCost = "6000",  sort = 10};
		girlBaseData[GirlId.Sword01][5] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "622700", upAttack = "45000", firstCost = "120000", baseCost = "80000",  sort = 10};
		girlBaseData[GirlId.Sword01][6] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "5527700", upAttack = "450000", firstCost = "1200000", baseCost = "800000",  sort = 10};
		girlBaseData[GirlId.Sword01][7] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "54577700", upAttack = "4500000", firstCost = "12000000", baseCost = "8000000",  sort = 10};
		girlBaseData[GirlId.Sword01][8] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "545077700", upAttack = "45000000", firstCost = "120000000", baseCost = "80000000",  sort = 10};
		girlBaseData[GirlId.Sword01][9] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "5450077700", upAttack = "450000000", firstCost = "1200000000", baseCost = "800000000",  sort = 10};
		girlBaseData[GirlId.Sword01][10] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "54500077700", upAttack = "4500000000", firstCost = "12000000000", baseCost = "8000000000",  sort = 10};
		girlBaseData[GirlId.Sword01][11] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 100, attackCount = 3, attackCycle = 2.0f, firstAttack = "545000077700", upAttack = "45000000000", firstCost = "120000000000", baseCost = "80000000000",  sort = 10};
		// Last Sword01 tier. No key 13 follows, so enableLimitOver is false here. Cost grows from
		// a baseCost of 6 × 10^18 and, at 15 percent per step, reaches the 32-nines cap after
		// roughly 217 steps, well before maxLevel 999.
		girlBaseData[GirlId.Sword01][12] = new GirlSettingBase{name = "凪沙~", uniqueName = "sword01", equipIndex = 1, attackEffectName = "sword01", maxLevel = 999, attackCount = 3, attackCycle = 2.0f, firstAttack = "185000000077700", upAttack = "180000000000000", firstCost = "6000000000000000000", baseCost = "6000000000000000000",  sort = 10};

		// Magician01 follows the same chain. Tier 0 at level 50 gives 15 × 50 = 750, and 750 + 150
		// (tier 1's upAttack) = 900, tier 1's firstAttack.
		girlBaseData[GirlId.Magician01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Magician01][0] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 50, attackCount = 2, attackCycle = 4.5f, firstAttack = "15", upAttack = "15", firstCost = "10", baseCost = "110",  sort = 10};
		girlBaseData[GirlId.Magician01][1] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 60, attackCount = 2, attackCycle = 4.5f, firstAttack = "900", upAttack = "150", firstCost = "1500", baseCost = "1000",  sort = 10};
		girlBaseData[GirlId.Magician01][2] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 60, attackCount = 2, attackCycle = 4.5f, firstAttack = "10200", upAttack = "450", firstCost = "12000", baseCost = "8000",  sort = 10};
		girlBaseData[GirlId.Magician01][3] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "37350", upAttack = "600", firstCost = "16500", baseCost = "11000",  sort = 10};
		girlBaseData[GirlId.Magician01][4] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "102750", upAttack = "6000", firstCost = "165000", baseCost = "110000",  sort = 10};
		girlBaseData[GirlId.Magician01][5] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "756750", upAttack = "60000", firstCost = "1650000", baseCost = "1100000",  sort = 10};
		girlBaseData[GirlId.Magician01][6] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "7296750", upAttack = "600000", firstCost = "16500000", baseCost = "11000000",  sort = 10};
		girlBaseData[GirlId.Magician01][7] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "72696750", upAttack = "6000000", firstCost = "165000000", baseCost = "110000000",  sort = 10};
		girlBaseData[GirlId.Magician01][8] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "726696750", upAttack = "60000000", firstCost = "1650000000", baseCost = "1100000000",  sort = 10};
		girlBaseData[GirlId.Magician01][9] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "7266696750", upAttack = "600000000", firstCost = "16500000000", baseCost = "11000000000",  sort = 10};
		girlBaseData[GirlId.Magician01][10] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "72666696750", upAttack = "6000000000", firstCost = "165000000000", baseCost = "110000000000",  sort = 10};
		girlBaseData[GirlId.Magician01][11] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 100, attackCount = 2, attackCycle = 4.5f, firstAttack = "726666696750", upAttack = "60000000000", firstCost = "1650000000000", baseCost = "1100000000000",  sort = 10};
		girlBaseData[GirlId.Magician01][12] = new GirlSettingBase{name = "可可~", uniqueName = "magician01", equipIndex = 1, attackEffectName = "fire01", maxLevel = 999, attackCount = 2, attackCycle = 4.5f, firstAttack = "201666666696750", upAttack = "195000000000000", firstCost = "7000000000000000000", baseCost = "7000000000000000000",  sort = 10};

		// KnightDia01 and KnightSpade01 also have 13 tiers, 0 to 12. Their rows keep the same
		// layout with their own values, cycles of 4.0 and 5.5, and sort 20 and 30.
		girlBaseData[GirlId.KnightDia01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.KnightDia01][0] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 50, attackCount = 2, attackCycle = 4.0f, firstAttack = "60", upAttack = "60", firstCost = "300", baseCost = "600",  sort = 20};
		girlBaseData[GirlId.KnightDia01][1] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 60, attackCount = 2, attackCycle = 4.0f, firstAttack = "3525", upAttack = "525", firstCost = "9000", baseCost = "6000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][2] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 60, attackCount = 2, attackCycle = 4.0f, firstAttack = "35400", upAttack = "900", firstCost = "45000", baseCost = "30000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][3] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "90000", upAttack = "1500", firstCost = "90000", baseCost = "60000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][4] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "253500", upAttack = "15000", firstCost = "900000", baseCost = "600000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][5] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "1888500", upAttack = "150000", firstCost = "9000000", baseCost = "6000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][6] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "18238500", upAttack = "1500000", firstCost = "90000000", baseCost = "60000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][7] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "181738500", upAttack = "15000000", firstCost = "900000000", baseCost = "600000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][8] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "1816738500", upAttack = "150000000", firstCost = "9000000000", baseCost = "6000000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][9] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "18166738500", upAttack = "1500000000", firstCost = "90000000000", baseCost = "60000000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][10] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "181666738500", upAttack = "15000000000", firstCost = "900000000000", baseCost = "600000000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][11] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 100, attackCount = 2, attackCycle = 4.0f, firstAttack = "1816666738500", upAttack = "150000000000", firstCost = "9000000000000", baseCost = "6000000000000",  sort = 20};
		girlBaseData[GirlId.KnightDia01][12] = new GirlSettingBase{name = "方块军队~~", uniqueName = "dia01", equipIndex = 1, attackEffectName = "spear01", maxLevel = 999, attackCount = 2, attackCycle = 4.0f, firstAttack = "226666666738500", upAttack = "210000000000000", firstCost = "8000000000000000000", baseCost = "8000000000000000000",  sort = 20};

		girlBaseData[GirlId.KnightSpade01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.KnightSpade01][0] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 50, attackCount = 3, attackCycle = 5.5f, firstAttack = "150", upAttack = "150", firstCost = "2000", baseCost = "4500",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][1] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 60, attackCount = 3, attackCycle = 5.5f, firstAttack = "8250", upAttack = "750", firstCost = "15000", baseCost = "10000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][2] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 60, attackCount = 3, attackCycle = 5.5f, firstAttack = "54750", upAttack = "2250", firstCost = "45000", baseCost = "30000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][3] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "190500", upAttack = "3000", firstCost = "67500", baseCost = "45000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][4] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "517500", upAttack = "30000", firstCost = "675000", baseCost = "450000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][5] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "3787500", upAttack = "300000", firstCost = "6750000", baseCost = "4500000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][6] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "36487500", upAttack = "3000000", firstCost = "67500000", baseCost = "45000000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][7] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "363487500", upAttack = "30000000", firstCost = "675000000", baseCost = "450000000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][8] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "3633487500", upAttack = "300000000", firstCost = "6750000000", baseCost = "4500000000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][9] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "36333487500", upAttack = "3000000000", firstCost = "67500000000", baseCost = "45000000000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][10] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "363333487500", upAttack = "30000000000", firstCost = "675000000000", baseCost = "450000000000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][11] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 100, attackCount = 3, attackCycle = 5.5f, firstAttack = "3633333487500", upAttack = "300000000000", firstCost = "6750000000000", baseCost = "4500000000000",  sort = 30};
		girlBaseData[GirlId.KnightSpade01][12] = new GirlSettingBase{name = "黑桃军队~~~", uniqueName = "spade01", equipIndex = 1, attackEffectName = "sword02", maxLevel = 999, attackCount = 3, attackCycle = 5.5f, firstAttack = "258333333487500", upAttack = "225000000000000", firstCost = "9000000000000000000", baseCost = "9000000000000000000",  sort = 30};
		
		// From Hammer01 on, regular characters have 11 tiers, 0 to 10. For ids 5 to 17, tier 0
		// ends at maxLevel 80 instead of 50.
		girlBaseData[GirlId.Hammer01] = new Dictionary<int, GirlSettingBase>();
		// The chain holds for Hammer01 too. Tier 0 at level 80 gives 2250 × 80 = 180000, and
		// adding tier 1's upAttack of 4500 gives tier 1's firstAttack of 184500.
		girlBaseData[GirlId.Hammer01][0] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 80, attackCount = 2, attackCycle = 3.5f, firstAttack = "2250", upAttack = "2250", firstCost = "60000", baseCost = "55000",  sort = 40};
		girlBaseData[GirlId.Hammer01][1] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "184500", upAttack = "4500", firstCost = "825000", baseCost = "550000",  sort = 40};
		girlBaseData[GirlId.Hammer01][2] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "675000", upAttack = "45000", firstCost = "8250000", baseCost = "5500000",  sort = 40};
		girlBaseData[GirlId.Hammer01][3] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "5580000", upAttack = "450000", firstCost = "82500000", baseCost = "55000000",  sort = 40};
		girlBaseData[GirlId.Hammer01][4] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "54630000", upAttack = "4500000", firstCost = "825000000", baseCost = "550000000",  sort = 40};
		girlBaseData[GirlId.Hammer01][5] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "545130000", upAttack = "45000000", firstCost = "8250000000", baseCost = "5500000000",  sort = 40};
		girlBaseData[GirlId.Hammer01][6] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "5450130000", upAttack = "450000000", firstCost = "82500000000", baseCost = "55000000000",  sort = 40};
		girlBaseData[GirlId.Hammer01][7] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "54500130000", upAttack = "4500000000", firstCost = "825000000000", baseCost = "550000000000",  sort = 40};
		girlBaseData[GirlId.Hammer01][8] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "545000130000", upAttack = "45000000000", firstCost = "8250000000000", baseCost = "5500000000000",  sort = 40};
		girlBaseData[GirlId.Hammer01][9] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 100, attackCount = 2, attackCycle = 3.5f, firstAttack = "5450000130000", upAttack = "450000000000", firstCost = "82500000000000", baseCost = "55000000000000",  sort = 40};
		// Last Hammer01 tier, key 10. Its costs of 10^19 are already past long's range, one of
		// many values that need the string form.
		girlBaseData[GirlId.Hammer01][10] = new GirlSettingBase{name = "雏乃~", uniqueName = "hammer01", equipIndex = 1, attackEffectName = "pikoHammer01", maxLevel = 999, attackCount = 2, attackCycle = 3.5f, firstAttack = "290000000130000", upAttack = "240000000000000", firstCost = "10000000000000000000", baseCost = "10000000000000000000",  sort = 40};
		
		girlBaseData[GirlId.Lightsaber01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Lightsaber01][0] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 80, attackCount = 4, attackCycle = 8.5f, firstAttack = "3000", upAttack = "3000", firstCost = "400000", baseCost = "400000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][1] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "247500", upAttack = "7500", firstCost = "6000000", baseCost = "4000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][2] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "1065000", upAttack = "75000", firstCost = "60000000", baseCost = "40000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][3] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "9240000", upAttack = "750000", firstCost = "600000000", baseCost = "400000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][4] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "90990000", upAttack = "7500000", firstCost = "6000000000", baseCost = "4000000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][5] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "908490000", upAttack = "75000000", firstCost = "60000000000", baseCost = "40000000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][6] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "9083490000", upAttack = "750000000", firstCost = "600000000000", baseCost = "400000000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][7] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "90833490000", upAttack = "7500000000", firstCost = "6000000000000", baseCost = "4000000000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][8] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "908333490000", upAttack = "75000000000", firstCost = "60000000000000", baseCost = "40000000000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][9] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 100, attackCount = 4, attackCycle = 8.5f, firstAttack = "9083333490000", upAttack = "750000000000", firstCost = "600000000000000", baseCost = "400000000000000",  sort = 50};
		girlBaseData[GirlId.Lightsaber01][10] = new GirlSettingBase{name = "一条香织~", uniqueName = "light01", equipIndex = 1, attackEffectName = "beamSaber01", maxLevel = 999, attackCount = 4, attackCycle = 8.5f, firstAttack = "338333333490000", upAttack = "255000000000000", firstCost = "11000000000000000000", baseCost = "11000000000000000000",  sort = 50};

		girlBaseData[GirlId.KnightHeart01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.KnightHeart01][0] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 80, attackCount = 3, attackCycle = 6.0f, firstAttack = "6000", upAttack = "6000", firstCost = "2970000", baseCost = "1650000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][1] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "492000", upAttack = "12000", firstCost = "24750000", baseCost = "16500000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][2] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "1800000", upAttack = "120000", firstCost = "247500000", baseCost = "165000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][3] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "14880000", upAttack = "1200000", firstCost = "2475000000", baseCost = "1650000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][4] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "145680000", upAttack = "12000000", firstCost = "24750000000", baseCost = "16500000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][5] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "1453680000", upAttack = "120000000", firstCost = "247500000000", baseCost = "165000000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][6] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "14533680000", upAttack = "1200000000", firstCost = "2475000000000", baseCost = "1650000000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][7] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "145333680000", upAttack = "12000000000", firstCost = "24750000000000", baseCost = "16500000000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][8] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "1453333680000", upAttack = "120000000000", firstCost = "247500000000000", baseCost = "165000000000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][9] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 100, attackCount = 3, attackCycle = 6.0f, firstAttack = "14533333680000", upAttack = "1200000000000", firstCost = "2475000000000000", baseCost = "1650000000000000",  sort = 60};
		girlBaseData[GirlId.KnightHeart01][10] = new GirlSettingBase{name = "红心军队~~", uniqueName = "hart01", equipIndex = 1, attackEffectName = "cage01", maxLevel = 999, attackCount = 3, attackCycle = 6.0f, firstAttack = "403333333680000", upAttack = "270000000000000", firstCost = "12000000000000000000", baseCost = "12000000000000000000",  sort = 60};
		
		girlBaseData[GirlId.Gunner01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Gunner01][0] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 80, attackCount = 4, attackCycle = 6.5f, firstAttack = "15000", upAttack = "15000", firstCost = "19800000", baseCost = "11000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][1] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "1296000", upAttack = "96000", firstCost = "165000000", baseCost = "110000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][2] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "11760000", upAttack = "960000", firstCost = "1650000000", baseCost = "1100000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][3] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "116400000", upAttack = "9600000", firstCost = "16500000000", baseCost = "11000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][4] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "1162800000", upAttack = "96000000", firstCost = "165000000000", baseCost = "110000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][5] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "11626800000", upAttack = "960000000", firstCost = "1650000000000", baseCost = "1100000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][6] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "116266800000", upAttack = "9600000000", firstCost = "16500000000000", baseCost = "11000000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][7] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "1162666800000", upAttack = "96000000000", firstCost = "165000000000000", baseCost = "110000000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][8] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "11626666800000", upAttack = "960000000000", firstCost = "1650000000000000", baseCost = "1100000000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][9] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 100, attackCount = 4, attackCycle = 6.5f, firstAttack = "116266666800000", upAttack = "9600000000000", firstCost = "16500000000000000", baseCost = "11000000000000000",  sort = 70};
		girlBaseData[GirlId.Gunner01][10] = new GirlSettingBase{name = "古畑彩香", uniqueName = "gunner01", equipIndex = 1, attackEffectName = "twinGun01", maxLevel = 999, attackCount = 4, attackCycle = 6.5f, firstAttack = "1351666666800000", upAttack = "285000000000000", firstCost = "13000000000000000000", baseCost = "13000000000000000000",  sort = 70};

		girlBaseData[GirlId.Sanae01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Sanae01][0] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 80, attackCount = 5, attackCycle = 7.5f, firstAttack = "120000", upAttack = "120000", firstCost = "594000000", baseCost = "396000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][1] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "9840000", upAttack = "240000", firstCost = "4950000000", baseCost = "3960000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][2] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "38400000", upAttack = "4800000", firstCost = "49500000000", baseCost = "39600000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][3] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "561600000", upAttack = "48000000", firstCost = "495000000000", baseCost = "396000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][4] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "5793600000", upAttack = "480000000", firstCost = "4950000000000", baseCost = "3960000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][5] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "55713600000", upAttack = "2400000000", firstCost = "49500000000000", baseCost = "39600000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][6] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "307713600000", upAttack = "14400000000", firstCost = "495000000000000", baseCost = "396000000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][7] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "1762113600000", upAttack = "28800000000", firstCost = "4950000000000000", baseCost = "3960000000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][8] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "4670913600000", upAttack = "57600000000", firstCost = "49500000000000000", baseCost = "39600000000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][9] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 100, attackCount = 5, attackCycle = 7.5f, firstAttack = "10488513600000", upAttack = "115200000000", firstCost = "495000000000000000", baseCost = "396000000000000000",  sort = 80};
		girlBaseData[GirlId.Sanae01][10] = new GirlSettingBase{name = "美少女骑士沙苗~", uniqueName = "sanae01", equipIndex = 1, attackEffectName = "sword03", maxLevel = 999, attackCount = 5, attackCycle = 7.5f, firstAttack = "421893313600000", upAttack = "400000000000000", firstCost = "14000000000000000000", baseCost = "16800000000000000000",  sort = 80};

		girlBaseData[GirlId.Rabbit] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Rabbit][0] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 80, attackCount = 5, attackCycle = 8.0f, firstAttack = "200000", upAttack = "200000", firstCost = "1980000000", baseCost = "1320000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][1] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "16480000", upAttack = "480000", firstCost = "16500000000", baseCost = "13200000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][2] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "68800000", upAttack = "4800000", firstCost = "165000000000", baseCost = "132000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][3] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "592000000", upAttack = "48000000", firstCost = "1650000000000", baseCost = "1320000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][4] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "5824000000", upAttack = "480000000", firstCost = "16500000000000", baseCost = "13200000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][5] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "58144000000", upAttack = "4800000000", firstCost = "165000000000000", baseCost = "132000000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][6] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "581344000000", upAttack = "48000000000", firstCost = "1650000000000000", baseCost = "1320000000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][7] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "5813344000000", upAttack = "480000000000", firstCost = "16500000000000000", baseCost = "13200000000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][8] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "58133344000000", upAttack = "4800000000000", firstCost = "165000000000000000", baseCost = "132000000000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][9] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 100, attackCount = 5, attackCycle = 8.0f, firstAttack = "581333344000000", upAttack = "48000000000000", firstCost = "1650000000000000000", baseCost = "1320000000000000000",  sort = 90};
		girlBaseData[GirlId.Rabbit][10] = new GirlSettingBase{name = "白兔~~", uniqueName = "wrabbit01", equipIndex = 1, attackEffectName = "carrot01", maxLevel = 999, attackCount = 5, attackCycle = 8.0f, firstAttack = "205333333344000000", upAttack = "200000000000000000", firstCost = "6000000000000000000000", baseCost = "7200000000000000000000",  sort = 90};

		girlBaseData[GirlId.Cat01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Cat01][0] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 80, attackCount = 4, attackCycle = 7.0f, firstAttack = "1600000", upAttack = "1600000", firstCost = "19800000000", baseCost = "13200000000",  sort = 100};
		girlBaseData[GirlId.Cat01][1] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "131200000", upAttack = "3200000", firstCost = "165000000000", baseCost = "132000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][2] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "480000000", upAttack = "32000000", firstCost = "1650000000000", baseCost = "1320000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][3] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "3968000000", upAttack = "320000000", firstCost = "16500000000000", baseCost = "13200000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][4] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "38848000000", upAttack = "3200000000", firstCost = "165000000000000", baseCost = "132000000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][5] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "387648000000", upAttack = "32000000000", firstCost = "1650000000000000", baseCost = "1320000000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][6] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "3875648000000", upAttack = "320000000000", firstCost = "16500000000000000", baseCost = "13200000000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][7] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "38755648000000", upAttack = "3200000000000", firstCost = "165000000000000000", baseCost = "132000000000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][8] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "387555648000000", upAttack = "32000000000000", firstCost = "1650000000000000000", baseCost = "1320000000000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][9] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 100, attackCount = 4, attackCycle = 7.0f, firstAttack = "3875555648000000", upAttack = "320000000000000", firstCost = "16500000000000000000", baseCost = "13200000000000000000",  sort = 100};
		girlBaseData[GirlId.Cat01][10] = new GirlSettingBase{name = "柴郡猫~~", uniqueName = "cheshirecat01", equipIndex = 1, attackEffectName = "nail01", maxLevel = 999, attackCount = 4, attackCycle = 7.0f, firstAttack = "2035555555648000000", upAttack = "2000000000000000000", firstCost = "60000000000000000000000", baseCost = "72000000000000000000000",  sort = 100};

		girlBaseData[GirlId.Shizuku01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Shizuku01][0] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 80, attackCount = 5, attackCycle = 10.0f, firstAttack = "6000000", upAttack = "6000000", firstCost = "198000000000", baseCost = "132000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][1] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "499200000", upAttack = "19200000", firstCost = "1650000000000", baseCost = "1320000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][2] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "2592000000", upAttack = "192000000", firstCost = "16500000000000", baseCost = "13200000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][3] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "23520000000", upAttack = "1920000000", firstCost = "165000000000000", baseCost = "132000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][4] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "232800000000", upAttack = "19200000000", firstCost = "1650000000000000", baseCost = "1320000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][5] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "2325600000000", upAttack = "192000000000", firstCost = "16500000000000000", baseCost = "13200000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][6] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "23253600000000", upAttack = "1920000000000", firstCost = "165000000000000000", baseCost = "132000000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][7] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "232533600000000", upAttack = "19200000000000", firstCost = "1650000000000000000", baseCost = "1320000000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][8] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "2325333600000000", upAttack = "192000000000000", firstCost = "16500000000000000000", baseCost = "13200000000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][9] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 100, attackCount = 5, attackCycle = 10.0f, firstAttack = "23253333600000000", upAttack = "1920000000000000", firstCost = "165000000000000000000", baseCost = "132000000000000000000",  sort = 110};
		girlBaseData[GirlId.Shizuku01][10] = new GirlSettingBase{name = "柏木滴~~", uniqueName = "shizuku01", equipIndex = 1, attackEffectName = "bombard01", maxLevel = 999, attackCount = 5, attackCycle = 10.0f, firstAttack = "20213333333600000000", upAttack = "20000000000000000000", firstCost = "600000000000000000000000", baseCost = "720000000000000000000000",  sort = 110};

		girlBaseData[GirlId.Egg01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Egg01][0] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 80, attackCount = 5, attackCycle = 10.5f, firstAttack = "60000000", upAttack = "60000000", firstCost = "1350000000000", baseCost = "1260000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][1] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "5056000000", upAttack = "256000000", firstCost = "16500000000000", baseCost = "15400000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][2] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "32960000000", upAttack = "2560000000", firstCost = "165000000000000", baseCost = "154000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][3] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "312000000000", upAttack = "25600000000", firstCost = "1650000000000000", baseCost = "1540000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][4] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "3102400000000", upAttack = "256000000000", firstCost = "16500000000000000", baseCost = "15400000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][5] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "31006400000000", upAttack = "2560000000000", firstCost = "165000000000000000", baseCost = "154000000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][6] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "310046400000000", upAttack = "25600000000000", firstCost = "1650000000000000000", baseCost = "1540000000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][7] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "3100446400000000", upAttack = "256000000000000", firstCost = "16500000000000000000", baseCost = "15400000000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][8] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "31004446400000000", upAttack = "2560000000000000", firstCost = "165000000000000000000", baseCost = "154000000000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][9] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 100, attackCount = 5, attackCycle = 10.5f, firstAttack = "310044446400000000", upAttack = "25600000000000000", firstCost = "1650000000000000000000", baseCost = "1540000000000000000000",  sort = 120};
		girlBaseData[GirlId.Egg01][10] = new GirlSettingBase{name = "鸡蛋人~~~~~~~~", uniqueName = "humptydumpty01", equipIndex = 1, attackEffectName = "egg01", maxLevel = 999, attackCount = 5, attackCycle = 10.5f, firstAttack = "402844444446400000000", upAttack = "400000000000000000000", firstCost = "6000000000000000000000000", baseCost = "8400000000000000000000000",  sort = 120};

		girlBaseData[GirlId.Fork01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Fork01][0] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 80, attackCount = 2, attackCycle = 4.2f, firstAttack = "450000000", upAttack = "450000000", firstCost = "27000000000000", baseCost = "25200000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][1] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "40500000000", upAttack = "4500000000", firstCost = "330000000000000", baseCost = "308000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][2] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "531000000000", upAttack = "45000000000", firstCost = "3300000000000000", baseCost = "3080000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][3] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "5436000000000", upAttack = "450000000000", firstCost = "33000000000000000", baseCost = "30800000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][4] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "54486000000000", upAttack = "4500000000000", firstCost = "330000000000000000", baseCost = "308000000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][5] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "544986000000000", upAttack = "45000000000000", firstCost = "3300000000000000000", baseCost = "3080000000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][6] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "5449986000000000", upAttack = "450000000000000", firstCost = "33000000000000000000", baseCost = "30800000000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][7] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "54499986000000000", upAttack = "4500000000000000", firstCost = "330000000000000000000", baseCost = "308000000000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][8] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "544999986000000000", upAttack = "45000000000000000", firstCost = "3300000000000000000000", baseCost = "3080000000000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][9] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 100, attackCount = 2, attackCycle = 4.2f, firstAttack = "5449999986000000000", upAttack = "450000000000000000", firstCost = "33000000000000000000000", baseCost = "30800000000000000000000",  sort = 130};
		girlBaseData[GirlId.Fork01][10] = new GirlSettingBase{name = "艾丽丝", uniqueName = "fork01", equipIndex = 1, attackEffectName = "fork01", maxLevel = 999, attackCount = 2, attackCycle = 4.2f, firstAttack = "1549999999986000000000", upAttack = "1500000000000000000000", firstCost = "60000000000000000000000000", baseCost = "84000000000000000000000000",  sort = 130};

		girlBaseData[GirlId.KnightWhite01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.KnightWhite01][0] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 80, attackCount = 6, attackCycle = 15f, firstAttack = "2400000000", upAttack = "2400000000", firstCost = "270000000000000", baseCost = "252000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][1] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "207000000000", upAttack = "15000000000", firstCost = "1650000000000000", baseCost = "1540000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][2] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "1842000000000", upAttack = "150000000000", firstCost = "16500000000000000", baseCost = "15400000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][3] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "18192000000000", upAttack = "1500000000000", firstCost = "165000000000000000", baseCost = "154000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][4] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "181692000000000", upAttack = "15000000000000", firstCost = "1650000000000000000", baseCost = "1540000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][5] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "1816692000000000", upAttack = "150000000000000", firstCost = "16500000000000000000", baseCost = "15400000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][6] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "18166692000000000", upAttack = "1500000000000000", firstCost = "165000000000000000000", baseCost = "154000000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][7] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "181666692000000000", upAttack = "15000000000000000", firstCost = "1650000000000000000000", baseCost = "1540000000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][8] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "1816666692000000000", upAttack = "150000000000000000", firstCost = "16500000000000000000000", baseCost = "15400000000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][9] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 100, attackCount = 6, attackCycle = 15f, firstAttack = "18166666692000000000", upAttack = "1500000000000000000", firstCost = "165000000000000000000000", baseCost = "154000000000000000000000",  sort = 140};
		girlBaseData[GirlId.KnightWhite01][10] = new GirlSettingBase{name = "白骑士~", uniqueName = "wknight01", equipIndex = 1, attackEffectName = "spear02", maxLevel = 999, attackCount = 6, attackCycle = 15f, firstAttack = "3166666666692000000000", upAttack = "3000000000000000000000", firstCost = "300000000000000000000000000", baseCost = "420000000000000000000000000",  sort = 140};			

		girlBaseData[GirlId.Yuzuki01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Yuzuki01][0] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 80, attackCount = 5, attackCycle = 12.0f, firstAttack = "4800000000", upAttack = "4800000000", firstCost = "3150000000000000", baseCost = "2940000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][1] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "402000000000", upAttack = "18000000000", firstCost = "31500000000000000", baseCost = "29400000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][2] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "2364000000000", upAttack = "180000000000", firstCost = "315000000000000000", baseCost = "294000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][3] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "21984000000000", upAttack = "1800000000000", firstCost = "3150000000000000000", baseCost = "2940000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][4] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "218184000000000", upAttack = "18000000000000", firstCost = "31500000000000000000", baseCost = "29400000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][5] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "2180184000000000", upAttack = "180000000000000", firstCost = "315000000000000000000", baseCost = "294000000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][6] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "21800184000000000", upAttack = "1800000000000000", firstCost = "3150000000000000000000", baseCost = "2940000000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][7] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "218000184000000000", upAttack = "18000000000000000", firstCost = "31500000000000000000000", baseCost = "29400000000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][8] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "2180000184000000000", upAttack = "180000000000000000", firstCost = "315000000000000000000000", baseCost = "294000000000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][9] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 100, attackCount = 5, attackCycle = 12.0f, firstAttack = "21800000184000000000", upAttack = "1800000000000000000", firstCost = "3150000000000000000000000", baseCost = "2940000000000000000000000",  sort = 150};
		girlBaseData[GirlId.Yuzuki01][10] = new GirlSettingBase{name = "绀野柚月~", uniqueName = "yuzuki01", equipIndex = 1, attackEffectName = "hammer01", maxLevel = 999, attackCount = 5, attackCycle = 12.0f, firstAttack = "4700000000184000000000", upAttack = "4500000000000000000000", firstCost = "500000000000000000000000000", baseCost = "700000000000000000000000000",  sort = 150};
		
		girlBaseData[GirlId.Hat01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Hat01][0] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 80, attackCount = 5, attackCycle = 10.2f, firstAttack = "210000000000", upAttack = "210000000000", firstCost = "16500000000000000", baseCost = "15400000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][1] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "17070000000000", upAttack = "270000000000", firstCost = "165000000000000000", baseCost = "154000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][2] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "44700000000000", upAttack = "900000000000", firstCost = "1650000000000000000", baseCost = "1540000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][3] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "142800000000000", upAttack = "9000000000000", firstCost = "16500000000000000000", baseCost = "15400000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][4] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "1123800000000000", upAttack = "90000000000000", firstCost = "165000000000000000000", baseCost = "154000000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][5] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "10933800000000000", upAttack = "900000000000000", firstCost = "1650000000000000000000", baseCost = "1540000000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][6] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "109033800000000000", upAttack = "9000000000000000", firstCost = "16500000000000000000000", baseCost = "15400000000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][7] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "1090033800000000000", upAttack = "90000000000000000", firstCost = "165000000000000000000000", baseCost = "154000000000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][8] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "10900033800000000000", upAttack = "900000000000000000", firstCost = "1650000000000000000000000", baseCost = "1540000000000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][9] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 100, attackCount = 5, attackCycle = 10.2f, firstAttack = "109000033800000000000", upAttack = "9000000000000000000", firstCost = "16500000000000000000000000", baseCost = "15400000000000000000000000",  sort = 160};
		girlBaseData[GirlId.Hat01][10] = new GirlSettingBase{name = "帽商~", uniqueName = "hat01", equipIndex = 1, attackEffectName = "sword04", maxLevel = 999, attackCount = 5, attackCycle = 10.2f, firstAttack = "8800000033800000000000", upAttack = "7800000000000000000000", firstCost = "600000000000000000000000000", baseCost = "840000000000000000000000000",  sort = 160};
		
		girlBaseData[GirlId.Manami01] = new Dictionary<int, GirlSettingBase>();
		// Manami01's tier 0 ends at maxLevel 70, and the tier 0 rows of Sakura01 and QueenRed01
		// end at 60. Their first tiers therefore reach the zero nextLevelCost sooner than those of
		// ids 5 to 17.
		girlBaseData[GirlId.Manami01][0] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 70, attackCount = 5, attackCycle = 11.5f, firstAttack = "900000000000", upAttack = "900000000000", firstCost = "150000000000000000", baseCost = "140000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][1] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "78300000000000", upAttack = "15300000000000", firstCost = "1500000000000000000", baseCost = "1400000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][2] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "1746000000000000", upAttack = "153000000000000", firstCost = "15000000000000000000", baseCost = "14000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][3] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "18423000000000000", upAttack = "1530000000000000", firstCost = "150000000000000000000", baseCost = "140000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][4] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "185193000000000000", upAttack = "15300000000000000", firstCost = "1500000000000000000000", baseCost = "1400000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][5] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "1852893000000000000", upAttack = "153000000000000000", firstCost = "15000000000000000000000", baseCost = "14000000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][6] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "18529893000000000000", upAttack = "1530000000000000000", firstCost = "150000000000000000000000", baseCost = "140000000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][7] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "185299893000000000000", upAttack = "15300000000000000000", firstCost = "1500000000000000000000000", baseCost = "1400000000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][8] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "1852999893000000000000", upAttack = "153000000000000000000", firstCost = "15000000000000000000000000", baseCost = "14000000000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][9] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 100, attackCount = 5, attackCycle = 11.5f, firstAttack = "18529999893000000000000", upAttack = "1530000000000000000000", firstCost = "150000000000000000000000000", baseCost = "140000000000000000000000000",  sort = 170};
		girlBaseData[GirlId.Manami01][10] = new GirlSettingBase{name = "爱美~", uniqueName = "manami01", equipIndex = 1, attackEffectName = "houcho01", maxLevel = 999, attackCount = 5, attackCycle = 11.5f, firstAttack = "178399999893000000000000", upAttack = "8400000000000000000000", firstCost = "700000000000000000000000000", baseCost = "980000000000000000000000000",  sort = 170};

		girlBaseData[GirlId.Sakura01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Sakura01][0] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 60, attackCount = 5, attackCycle = 19.5f, firstAttack = "2430000000000", upAttack = "2430000000000", firstCost = "315000000000000000", baseCost = "294000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][1] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "176100000000000", upAttack = "30300000000000", firstCost = "3150000000000000000", baseCost = "2940000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][2] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "3478800000000000", upAttack = "303000000000000", firstCost = "31500000000000000000", baseCost = "29400000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][3] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "36505800000000000", upAttack = "3030000000000000", firstCost = "315000000000000000000", baseCost = "294000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][4] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "366775800000000000", upAttack = "30300000000000000", firstCost = "3150000000000000000000", baseCost = "2940000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][5] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "3669475800000000000", upAttack = "303000000000000000", firstCost = "31500000000000000000000", baseCost = "29400000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][6] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "36696475800000000000", upAttack = "3030000000000000000", firstCost = "315000000000000000000000", baseCost = "294000000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][7] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "366966475800000000000", upAttack = "30300000000000000000", firstCost = "3150000000000000000000000", baseCost = "2940000000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][8] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "3669666475800000000000", upAttack = "303000000000000000000", firstCost = "31500000000000000000000000", baseCost = "29400000000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][9] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 100, attackCount = 5, attackCycle = 19.5f, firstAttack = "36696666475800000000000", upAttack = "3030000000000000000000", firstCost = "315000000000000000000000000", baseCost = "294000000000000000000000000",  sort = 180};
		girlBaseData[GirlId.Sakura01][10] = new GirlSettingBase{name = "魔法少女樱~~", uniqueName = "sakura01", equipIndex = 1, attackEffectName = "explosion01", maxLevel = 999, attackCount = 5, attackCycle = 19.5f, firstAttack = "345666666475800000000000", upAttack = "9000000000000000000000", firstCost = "800000000000000000000000000", baseCost = "1120000000000000000000000000",  sort = 180};

		girlBaseData[GirlId.QueenRed01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.QueenRed01][0] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 60, attackCount = 5, attackCycle = 11.0f, firstAttack = "6180000000000", upAttack = "6180000000000", firstCost = "900000000000000000", baseCost = "840000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][1] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "688800000000000", upAttack = "318000000000000", firstCost = "9000000000000000000", baseCost = "8400000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][2] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "35350800000000000", upAttack = "3180000000000000", firstCost = "90000000000000000000", baseCost = "84000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][3] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "381970800000000000", upAttack = "31800000000000000", firstCost = "900000000000000000000", baseCost = "840000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][4] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "3848170800000000000", upAttack = "318000000000000000", firstCost = "9000000000000000000000", baseCost = "8400000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][5] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "38510170800000000000", upAttack = "3180000000000000000", firstCost = "90000000000000000000000", baseCost = "84000000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][6] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "385130170800000000000", upAttack = "31800000000000000000", firstCost = "900000000000000000000000", baseCost = "840000000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][7] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "3851330170800000000000", upAttack = "318000000000000000000", firstCost = "9000000000000000000000000", baseCost = "8400000000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][8] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "38513330170800000000000", upAttack = "3180000000000000000000", firstCost = "90000000000000000000000000", baseCost = "84000000000000000000000000",  sort = 190};
		girlBaseData[GirlId.QueenRed01][9] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 100, attackCount = 5, attackCycle = 11.0f, firstAttack = "362873330170800000000000", upAttack = "9540000000000000000000", firstCost = "900000000000000000000000000", baseCost = "840000000000000000000000000",  sort = 190};
		// QueenRed01's last tier has the largest baseCost in the table, 1.26 × 10^27. At 15
		// percent per step its level cost passes the 32-nines cap after about 81 steps, so from
		// roughly level 82 on nextLevelCost stays at the cap.
		girlBaseData[GirlId.QueenRed01][10] = new GirlSettingBase{name = "红女王~", uniqueName = "rprincess01", equipIndex = 1, attackEffectName = "fire02", maxLevel = 999, attackCount = 5, attackCycle = 11.0f, firstAttack = "1334873330170800000000000", upAttack = "27540000000000000000000", firstCost = "900000000000000000000000000", baseCost = "1260000000000000000000000000",  sort = 190};
		
		// The ex characters start here, ids 21 to 25. Each has three tiers with exCharacter set on
		// every row. Their attack and cost strings are identical across tiers (firstAttack 100,
		// upAttack 10, firstCost 100000, baseCost 1000); only equipIndex, exStonePrice and
		// exAttackMagnification change from tier to tier.
		girlBaseData[GirlId.Charlotte01] = new Dictionary<int, GirlSettingBase>();
		// Tier 0 of an ex character. GetRealGirlData forces the snapshot's equipIndex to 1 here,
		// so fileName ends in _01 whatever GirlEvolution boosters are owned.
		girlBaseData[GirlId.Charlotte01][0] = new GirlSettingBase{name = "魔法少女夏洛特~~~", uniqueName = "charlotte01", equipIndex = 1, attackEffectName = "thunder01", maxLevel = 80, attackCount = 6, attackCycle = 6.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 300, exAttackMagnification = 1};
		// Tier 1 has equipIndex 2 and exAttackMagnification 2. GetRealGirlData's limitOverLevel +
		// 1 produces the same 2.
		girlBaseData[GirlId.Charlotte01][1] = new GirlSettingBase{name = "魔法少女夏洛特~~~", uniqueName = "charlotte01", equipIndex = 2, attackEffectName = "thunder01", maxLevel = 80, attackCount = 6, attackCycle = 6.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 500, exAttackMagnification = 2};
		// Tier 2 is the last for ex characters, so here enableLimitOver is false and limitOverCost
		// is 0. On tier 1, this row's firstCost of 100000 is reported as limitOverCost.
		girlBaseData[GirlId.Charlotte01][2] = new GirlSettingBase{name = "魔法少女夏洛特~~~", uniqueName = "charlotte01", equipIndex = 3, attackEffectName = "thunder01", maxLevel = 80, attackCount = 6, attackCycle = 6.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 1000, exAttackMagnification = 3};

		girlBaseData[GirlId.Alice01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Alice01][0] = new GirlSettingBase{name = "爱丽丝", uniqueName = "alice01", equipIndex = 1, attackEffectName = "bazooka01", maxLevel = 80, attackCount = 7, attackCycle = 7.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 300, exAttackMagnification = 1};
		girlBaseData[GirlId.Alice01][1] = new GirlSettingBase{name = "爱丽丝", uniqueName = "alice01", equipIndex = 2, attackEffectName = "bazooka01", maxLevel = 80, attackCount = 7, attackCycle = 7.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 500, exAttackMagnification = 2};
		girlBaseData[GirlId.Alice01][2] = new GirlSettingBase{name = "爱丽丝", uniqueName = "alice01", equipIndex = 3, attackEffectName = "bazooka01", maxLevel = 80, attackCount = 7, attackCycle = 7.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 1000, exAttackMagnification = 3};

		girlBaseData[GirlId.Minami01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Minami01][0] = new GirlSettingBase{name = "榎本美奈美", uniqueName = "minami01", equipIndex = 1, attackEffectName = "kama01", maxLevel = 80, attackCount = 8, attackCycle = 8.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 300, exAttackMagnification = 1};
		girlBaseData[GirlId.Minami01][1] = new GirlSettingBase{name = "榎本美奈美", uniqueName = "minami01", equipIndex = 2, attackEffectName = "kama01", maxLevel = 80, attackCount = 8, attackCycle = 8.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 500, exAttackMagnification = 2};
		girlBaseData[GirlId.Minami01][2] = new GirlSettingBase{name = "榎本美奈美", uniqueName = "minami01", equipIndex = 3, attackEffectName = "kama01", maxLevel = 80, attackCount = 8, attackCycle = 8.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 1000, exAttackMagnification = 3};

		girlBaseData[GirlId.Kyouka01] = new Dictionary<int, GirlSettingBase>();
		girlBaseData[GirlId.Kyouka01][0] = new GirlSettingBase{name = "深津京香", uniqueName = "kyouka01", equipIndex = 1, attackEffectName = "souken01", maxLevel = 80, attackCount = 9, attackCycle = 9.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 300, exAttackMagnification = 1};
		girlBaseData[GirlId.Kyouka01][1] = new GirlSettingBase{name = "深津京香", uniqueName = "kyouka01", equipIndex = 2, attackEffectName = "souken01", maxLevel = 80, attackCount = 9, attackCycle = 9.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 500, exAttackMagnification = 2};
		girlBaseData[GirlId.Kyouka01][2] = new GirlSettingBase{name = "深津京香", uniqueName = "kyouka01", equipIndex = 3, attackEffectName = "souken01", maxLevel = 80, attackCount = 9, attackCycle = 9.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 1000, exAttackMagnification = 3};

		girlBaseData[GirlId.QueenWhite01] = new Dictionary<int, GirlSettingBase>();
		// QueenWhite01 keeps the ex layout but uses higher stone prices (500, 800, 1500),
		// magnifications of 2, 4 and 6, and an attackCount of 1.
		girlBaseData[GirlId.QueenWhite01][0] = new GirlSettingBase{name = "白女王~", uniqueName = "wprincess01", equipIndex = 1, attackEffectName = "magical01", maxLevel = 80, attackCount = 1, attackCycle = 10.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 500, exAttackMagnification = 2};
		girlBaseData[GirlId.QueenWhite01][1] = new GirlSettingBase{name = "白女王~", uniqueName = "wprincess01", equipIndex = 2, attackEffectName = "magical01", maxLevel = 80, attackCount = 1, attackCycle = 10.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 800, exAttackMagnification = 4};
		girlBaseData[GirlId.QueenWhite01][2] = new GirlSettingBase{name = "白女王~", uniqueName = "wprincess01", equipIndex = 3, attackEffectName = "magical01", maxLevel = 80, attackCount = 1, attackCycle = 10.0f, firstAttack = "100", upAttack = "10", firstCost = "100000", baseCost = "1000",  sort = 30, exCharacter = true, exStonePrice = 1500, exAttackMagnification = 6};
		
	}
	
	/// <summary>
	/// Must run before any getter. Its only job is to build girlBaseData, and it can be called
	/// again to rebuild the table without error.
	/// </summary>
	public static void Initialize()
	{
		SetGirlBaseData();
	}

	/// <summary>
	/// Reads the flag from tier 0 only, which is enough because every tier of a character sets it
	/// the same way. It needs no saved tier from UserData, but it throws KeyNotFoundException for
	/// an id that has no table.
	/// </summary>
	public static bool IsExCharacter(int girlId)
	{
		return girlBaseData[girlId][0].exCharacter;
	}

	/// <summary>
	/// Returns the stored row itself, not a copy, since GirlSettingBase is a class. Writing to its
	/// fields changes what later GetRealGirlData calls read for that character and tier. Both keys
	/// must exist or the indexer throws: ids 1 to 25, and tiers up to 12, 10 or 2 depending on the
	/// character.
	/// </summary>
	public static GirlSettingBase GetGirlSettingBase(int girlId, int limitOverLevel)
	{
		return girlBaseData[girlId][limitOverLevel];
	}

	/// <summary>
	/// Builds a new snapshot for one character from its saved tier and level. The order is fixed by
	/// the data it needs. The tier comes first to pick the row, then the level sets the linear
	/// attack, then the booster percentage applies, then the equipIndex override for ex rows runs
	/// before fileName. realAttack then uses the boosted value. The cost step comes last and can
	/// add entries to levelUpCostCache.
	/// </summary>
	public static RealGirlData GetRealGirlData(int girlId)
	{
		RealGirlData realGirl = new RealGirlData();
		// Must come first, because the saved tier picks the row. A tier with no row, such as 3 for
		// an ex character, makes the next line's indexer throw KeyNotFoundException.
		realGirl.limitOverLevel = UserData.GetGirlLimitOverLevel(girlId);
		GirlSettingBase girlData = girlBaseData[girlId][realGirl.limitOverLevel];
		
		realGirl.id = girlId;
		// Level is read separately from the tier. maxLevel is compared with it only when pricing
		// the next level, so the attack formula applies the same way at any saved level.
		realGirl.level = UserData.GetGirlLevel(girlId);
		// Starts at 1 for every character. It is raised only by GirlEvolution boosters in the loop
		// below, or replaced for ex rows.
		realGirl.equipIndex = 1;
		realGirl.upAttack = new BigInteger(girlData.upAttack);
		// attackPerSecond starts as the tier's level-1 value, and the step below adds upAttack for
		// each level above 1.
		realGirl.attackPerSecond = new BigInteger(girlData.firstAttack);

		if( realGirl.level != 0 )
		{
			// Linear growth: Sword01 tier 1 at level 10 gives 95 + 45 × 9 = 500. Level 0 skips
			// this step and keeps firstAttack. Running the formula at level 0 would give
			// firstAttack - upAttack, which is 0 on every regular tier 0.
			realGirl.attackPerSecond += realGirl.upAttack * (realGirl.level - 1);
		}
		/// ブースター取得分を乗算する
		Dictionary<int,BoosterSetting.BoosterSettingBase> boosterData = BoosterSetting.GetBoosterList();
		// Reset before summing, so each booster's percentage counts once per call. All three sums
		// are ints holding whole percentages.
		realGirl.itemAttackEffective = 0;
		realGirl.itemAttackEffectiveTypeAll = 0;
		realGirl.itemAttackEffectiveTypeGirl = 0;
		// Walks the full booster list. Boosters for which UserData.IsBoosterGet is false are
		// skipped, and any effectiveType other than the three tested below adds nothing.
		foreach(KeyValuePair<int,BoosterSetting.BoosterSettingBase> pair in boosterData)
		{
			if( !UserData.IsBoosterGet(pair.Value.id) )
			{
				continue;
			}
			// AllAttack boosters apply to every character, so targetGirlId is not checked for
			// them.
			if( pair.Value.effectiveType == BoosterSetting.BoosterEffectiveType.AllAttack )
			{
				realGirl.itemAttackEffective += pair.Value.effective;
				realGirl.itemAttackEffectiveTypeAll += pair.Value.effective;
			}
			else if( pair.Value.effectiveType == BoosterSetting.BoosterEffectiveType.GirlAttack )
			{
				// GirlAttack boosters count only when their targetGirlId equals the id passed in.
				if( pair.Value.targetGirlId == girlId )
				{
					realGirl.itemAttackEffective += pair.Value.effective;
					realGirl.itemAttackEffectiveTypeGirl += pair.Value.effective;
				}
			}
			else if( pair.Value.effectiveType == BoosterSetting.BoosterEffectiveType.GirlEvolution )
			{
				// GirlEvolution boosters add their percentage the same way as GirlAttack and also
				// raise equipIndex by one, which changes fileName. Two such boosters for one
				// character give equipIndex 3 and a file name ending in _03.
				if( pair.Value.targetGirlId == girlId )
				{
					realGirl.itemAttackEffective += pair.Value.effective;
					realGirl.itemAttackEffectiveTypeGirl += pair.Value.effective;
					realGirl.equipIndex++;
				}
			}
		}
		// Applies the summed percentage once, multiplying before dividing so the BigInteger
		// division drops only the final remainder. For example, 500 with 30 percent gives 500 +
		// 15000 / 100 = 650. A small base can gain nothing: 95 with 1 percent adds 95 / 100 = 0.
		realGirl.attackPerSecond += realGirl.attackPerSecond * realGirl.itemAttackEffective / 100;
		
		if (girlData.exCharacter)
		{
			// Ex characters take their image index from the tier alone, replacing any
			// GirlEvolution increments from the loop. Tier 2 gives 3, which matches that row's
			// equipIndex.
			realGirl.equipIndex = realGirl.limitOverLevel + 1;
		}
		// D2 pads to at least two digits, so equipIndex 1 gives the uniqueName plus _01. A value
		// of 10 or more is written in full, such as _10.
		realGirl.fileName = girlData.uniqueName + "_" + string.Format("{0:D2}", realGirl.equipIndex);

		// The cycle is scaled by ten and rounded to an int, so it enters the damage formula to one
		// decimal place only. For 4.5 the factor is 45, and for 4.2 it is 42.
		BigInteger cycleFactor = new BigInteger((int)System.Math.Round(girlData.attackCycle * 10));
		// Multiplying by 10 and by the scaled cycle before dividing by 100 gives attackPerSecond ×
		// cycle with a single division at the end. 650 at cycle 2.0 (factor 20) gives 650 × 10 ×
		// 20 / 100 = 1300, and 101 at 4.5 gives 45450 / 100 = 454, dropping the half. Round is
		// used because a plain int cast truncates, so a float product landing just under a whole
		// number would lose one.
		realGirl.realAttack = realGirl.attackPerSecond * 10 * cycleFactor / 100;

		// Checked first, so a level at or above the tier's maxLevel never reaches the cache code
		// and adds no cache entry. The same level can be priced on one tier and report 0 on a tier
		// with a lower maxLevel.
		if (realGirl.level >= girlData.maxLevel)
		{
			realGirl.nextLevelCost = 0;
		}
		else if (realGirl.level == 0)
		{
			// Level 0 also gets 0, so only levels 1 to maxLevel - 1 produce a real price.
			realGirl.nextLevelCost = 0;
		}
		else if (realGirl.level == 1)
		{
			// Level 1 uses baseCost directly without touching the cache; Sword01 tier 0 gives 20.
			realGirl.nextLevelCost = new BigInteger(girlData.baseCost);
		}
		else
		{
			// Key for the cost of going from this level to the next, for example "2_1_7" for
			// Magician01 at tier 1, level 7. The underscores keep id, tier and level apart, so
			// "1_11_1" and "11_1_1" cannot collide.
			string levelKey = girlId + "_" + realGirl.limitOverLevel + "_" + (realGirl.level);
			// Only a cache miss computes anything. A hit returns the stored value directly, so
			// one-level-at-a-time level-ups cost a single multiplication each.
			if (!levelUpCostCache.ContainsKey(levelKey))
			{
				string previousLevelKey = girlId + "_" + realGirl.limitOverLevel + "_" + (realGirl.level-1);
				// When the previous level's cost is also missing, it is rebuilt from baseCost with
				// a loop rather than by recursion. That happens on a first query or after a jump
				// of two or more levels. A cold lookup at level L takes L - 2 growth steps here.
				if (!levelUpCostCache.ContainsKey(previousLevelKey))
				{
					BigInteger cost = new BigInteger(girlData.baseCost);
					// Runs level - 2 times and leaves the cost for level - 1. For level 4 it runs
					// for i = 2 and i = 3, turning Sword01 tier 0's 20 into 23 and then 26.
					for (int i = 2; i < realGirl.level; i ++)
					{
						// Adds 15 percent with the fraction dropped, because the BigInteger
						// product is divided by 100: 23 × 15 = 345, and 345 / 100 = 3, so 23
						// becomes 26.
						cost += cost * 15 / 100;
						// Caps the cost at 32 nines, the largest 32-digit number, and leaves the
						// loop early, since any further step would only be capped again.
						if( cost > new BigInteger("99999999999999999999999999999999") )
						{
							cost = new BigInteger("99999999999999999999999999999999");
							break;
						}
					}
					// Stores the rebuilt previous-level cost as well. A later query one level
					// higher then finds it and needs just one growth step.
					levelUpCostCache[previousLevelKey] = cost;
				}
				BigInteger nCost = levelUpCostCache[previousLevelKey];
				// One more 15 percent step gives this level's cost. Sword01 tier 0 at level 4
				// turns the stored 26 into 26 + 390 / 100 = 29.
				nCost += nCost * 15 / 100;
				// The same cap as in the loop. If the previous cost is already at the cap, this
				// step raises it by 15 percent and the check brings it back down.
				if( nCost > new BigInteger("99999999999999999999999999999999") )
				{
					nCost = new BigInteger("99999999999999999999999999999999");
				}
				// Cached under this level, so repeated calls at the same id, tier and level return
				// the same value without recomputing it.
				levelUpCostCache[levelKey] = nCost;
			}
			// Both paths end by reading the cache, which at this point always holds levelKey.
			realGirl.nextLevelCost = levelUpCostCache[levelKey];
		}

		// A next tier exists exactly when the tier + 1 key is present. Since tiers are numbered
		// without gaps, this is false only on a character's last tier: 12, 10 or 2 depending on
		// the character.
		if (girlBaseData[girlId].ContainsKey(realGirl.limitOverLevel + 1))
		{
			realGirl.enableLimitOver = true;
			// The next tier's firstCost is its entry price, for example 750 for Sword01 moving
			// from tier 0 to tier 1.
			realGirl.limitOverCost = new BigInteger(girlBaseData[girlId][realGirl.limitOverLevel + 1].firstCost);
		}
		else
		{
			realGirl.enableLimitOver = false;
			// 0 shows that no further tier can be bought.
			realGirl.limitOverCost = 0;
		}

		// Parsed from the current tier row on each call, so every snapshot gets new BigInteger
		// objects for these two fields.
		realGirl.firstCost = new BigInteger(girlData.firstCost);
		realGirl.firstAttack = new BigInteger(girlData.firstAttack);

		// The remaining fields are copied from the row unchanged. attackCycle stays the raw float
		// even though realAttack used its rounded tenths.
		realGirl.name = girlData.name;
		realGirl.uniqueName = girlData.uniqueName;
		realGirl.attackEffectName = girlData.attackEffectName;
		realGirl.maxLevel = girlData.maxLevel;
		realGirl.attackCount = girlData.attackCount;
		realGirl.exCharacter = girlData.exCharacter;
		realGirl.exStonePrice = girlData.exStonePrice;
		realGirl.exAttackMagnification = girlData.exAttackMagnification;
		realGirl.attackCycle = girlData.attackCycle;
		// baseCost stays a string. The grown price for the current level is in nextLevelCost.
		realGirl.baseCost = girlData.baseCost;
		realGirl.sort = girlData.sort;
		// A new object every call that is not kept anywhere, so later changes to UserData or
		// boosters need another call to show up.
		return realGirl;
	}
	
}
