/*
 * Keeps the player's gold total as a BigInteger in static state and drives its on-screen counter.
 * Adding or spending sets a from/to pair and restarts a two-second timer. SetTotalPointImage is
 * called every frame with the header object: it moves the displayed figure between that pair,
 * rotates two header banners and runs the periodic save. BigIntNumberFormat turns any digit string
 * into comma-grouped text with one label per six digits. Initialize must run first so that the
 * total and both animation endpoints come from saved data.
 */
using UnityEngine;

public class Counter
{
	static ScottGarland.BigInteger totalPoint;

	public Counter()
	{
	}

	public static void Initialize()
	{
		// Loads the saved total and sets both animation endpoints to it, so the first frame shows
		// that value with no count-up.
		totalPoint = new ScottGarland.BigInteger(UserData.LoadTotalGold());
		beforCounterAnimation = afterCounterAnimation = totalPoint;
	}

	static float counterAnimationTime;
	/// <summary>
	/// AutoSave writes once every autoSaveCycle seconds of frame time; autoSaveWait starts at 3, so
	/// the first write comes after three seconds.
	/// </summary>
	static float autoSaveCycle = 10f;
	static float autoSaveWait = 3f;

	/// <summary>
	/// Per-second damage history: slot 0 collects the current second and slots 1 to 10 hold earlier
	/// seconds. Every slot starts at -1 until it is shifted.
	/// </summary>
	static ScottGarland.BigInteger[] damageLogSecond = new ScottGarland.BigInteger[]
	{
		new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
		, new ScottGarland.BigInteger("-1")
	};
	static int damageLogCheckTime = 0;

	static ScottGarland.BigInteger beforCounterAnimation = new ScottGarland.BigInteger("0");
	static ScottGarland.BigInteger afterCounterAnimation = new ScottGarland.BigInteger("0");
	static float counterAnimationTimeBase = 2f;

	static float bannerRotationTime = 0f;
	static float bannerRotationCycle = 5f;

	/// <summary>
	/// OBJ For Loop
	/// </summary>
	public static void SetTotalPointImage(GameObject GO, bool force = false)
	{
		HeaderBannerRotation(GO);
		AutoSave();

		if (force)
		{
			GO.transform.Find("Total").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(totalPoint, 0);

			SetPPSImageByDamageLog(GO);

			counterAnimationTime = 0f;
			return;
		}
		// The timer counts down from counterAnimationTimeBase. Once it drops below zero, the label
		// gets the exact total and the timer is pinned at 0, so the interpolation below yields the
		// after value.
		counterAnimationTime -= Time.deltaTime;
		if (counterAnimationTime < 0f)
		{
			GO.transform.Find("Total").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(totalPoint, 0);

			SetPPSImageByDamageLog(GO);

			counterAnimationTime = 0f;
		}

		ScottGarland.BigInteger diff;
		ScottGarland.BigInteger diff10000;
		ScottGarland.BigInteger showNum;

		diff = afterCounterAnimation - beforCounterAnimation;
		// Progress is an integer percent of elapsed time, so diff*100*percent/10000 equals
		// diff*percent/100. Example: 1 s left of 2 gives 50, so before 1000 and after 1200 shows
		// 1000 + 200*50/100 = 1100.
		diff10000 = diff * 100 * (int)((counterAnimationTimeBase - counterAnimationTime) / counterAnimationTimeBase * 100);
		diff10000 = diff10000 / 10000;

		showNum = beforCounterAnimation + diff10000;

		// A spend can push beforCounterAnimation below zero, so the shown value is floored at 0.
		if (showNum < 0)
		{
			showNum = 0;
		}

		GO.transform.Find("Total").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(showNum, 0);

		SetPPSImage(GO);
	}

	public static void SetPPSImage(GameObject GO)
	{
		GO.transform.Find("PPS").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(BattleMemberController.GetTotalPPS(), 0) + "/秒";
		// Header_Sword's x is 512 minus the rendered width of the PPS label, so it moves left as
		// the figure grows.
		float pos = 512 - GO.transform.Find("PPS").GetComponent<UILabel>().printedSize.x;
		GO.transform.Find("Header_Sword").localPosition = new Vector3(pos, 0f, 0f);
	}

	static void SetPPSImageByDamageLog(GameObject GO)
	{
	}

	public static void AddTotalPoint(string addPoint)
	{
		AddTotalPoint(new ScottGarland.BigInteger(addPoint));
	}

	public static void AddTotalPoint(ScottGarland.BigInteger addPoint)
	{
		// The count-up starts from the real total, not from the figure on screen mid-animation. A
		// quick second add therefore makes the display jump to the previous total first.
		beforCounterAnimation = totalPoint;

		totalPoint += addPoint;
		// A total of 33 or more digits is capped at 32 nines. This also keeps BigIntNumberFormat's
		// label index for the total within its six entries.
		if (totalPoint.ToString().Length >= 33)
		{
			totalPoint = new ScottGarland.BigInteger("99999999999999999999999999999999");
		}

		afterCounterAnimation = totalPoint;
		counterAnimationTime = counterAnimationTimeBase;
	}

	public static void UseTotalPoint(string usePoint)
	{
		UseTotalPoint(new ScottGarland.BigInteger(usePoint));
	}

	/// <summary>
	/// 金额使用
	/// </summary>
	/// <param name="usePoint"></param>
	public static void UseTotalPoint(ScottGarland.BigInteger usePoint)
	{
		// Shifting the start down by the spent amount keeps the pending gap. Example: before 1000,
		// after 1200, spend 300 gives 700 to 900, and the display restarts from 700.
		beforCounterAnimation -= usePoint;

		totalPoint -= usePoint;
		if (totalPoint < 0)
		{
			totalPoint = 0;
		}

		// Zeroing the wait makes the following AutoSave go negative and write at once, then rearm
		// the ten-second cycle.
		autoSaveWait = 0;
		AutoSave();

		afterCounterAnimation = totalPoint;
		counterAnimationTime = counterAnimationTimeBase;
	}

	static void AutoSave()
	{
        // The wait only advances when this is called, so saves happen only while
        // SetTotalPointImage or UseTotalPoint runs.
        autoSaveWait -= Time.deltaTime;
		if (autoSaveWait > 0f)
		{
			return;
		}
		autoSaveWait = autoSaveCycle;

		UserData.SaveTotalGold(totalPoint.ToString());
	}

	public static bool IsBuyable(ScottGarland.BigInteger point)
	{
		// A null price counts as not affordable; otherwise the price must be at most the current
		// total.
		if (point == null)
		{
			return false;
		}

		if (point <= totalPoint)
		{
			return true;
		}
		return false;
	}

	public static string BigIntNumberFormat(ScottGarland.BigInteger num, int colorMode)
	{
		return BigIntNumberFormat(num.ToString(), colorMode);
	}

	public static string BigIntNumberFormat(string num, int colorMode)
	{
		string retStr = string.Empty;
		if (num.Length == 0)
		{
			return "0";
		}

		string[] colorLabels = new string[6];
		// Modes 0, 1 and 99 each supply six labels, one per six-digit group counted from the
		// right.
		if (colorMode == 0)
		{
			colorLabels = new string[]
			{
				"[ffffff]"
				, "[ffd7e7]"
				, "[e4fddb]"
				, "[cce4ff]"
				, "[fefbd3]"
				, "[eedfff]"
			};
		}
		else if (colorMode == 1)
		{
			colorLabels = new string[]
			{
				"[4c2401]"
				, "[e54886]"
				, "[3cbb0d]"
				, "[239bee]"
				, "[f57900]"
				, "[8c32f1]"
			};
		}
		else if (colorMode == 99)
		{
			colorLabels = new string[]
			{
				""
				, ""
				, ""
				, ""
				, ""
				, ""
			};
		}

		int len = num.Length;
		int cnt = 0;
		int color = 0;
		// Walks the digits right to left, prepending each one. Before the 7th, 13th, 19th digit
		// and so on, the label of the group just finished is prepended. Before every 4th, 7th,
		// 10th digit a comma is prepended. Example: "1234567" becomes label1 + "1," + label0 +
		// "234,567".
		for (int index = len; index >= 1; index--)
		{
			cnt++;
			if (cnt % 6 == 1 && cnt != 1)
			{
				retStr = string.Empty + colorLabels[color] + string.Empty + retStr;
				color++;
			}
			if (cnt % 3 == 1 && cnt != 1)
			{
				retStr = "," + retStr;
			}
			retStr = num.Substring(index - 1, 1) + retStr;
		}
		// The leftmost group gets its label last; a 32-digit number uses labels 0 to 5.
		retStr = string.Empty + colorLabels[color] + string.Empty + retStr;
		return retStr;
	}

	public static void SetDamageLog(ScottGarland.BigInteger damage)
	{
		var unixTime = Utils.GetUnixTime();

		// A change of second shifts the history one slot, drops slot 10 and restarts slot 0 at
		// zero. A gap of several seconds still shifts only once.
		if (unixTime != damageLogCheckTime)
		{
			for (int index = 9; index >= 0; index--)
			{
				damageLogSecond[index + 1] = damageLogSecond[index];
			}
			damageLogSecond[0] = 0;
		}

		damageLogCheckTime = unixTime;

		damageLogSecond[0] += damage;
	}

	public static void HeaderBannerRotation(GameObject GO)
	{
		// The timer starts at 0, so the first call swaps the banners at once; after that they
		// alternate every five seconds.
		bannerRotationTime -= Time.deltaTime;

		if (bannerRotationTime >= 0)
		{
			return;
		}

		bannerRotationTime = bannerRotationCycle;
		if (GO.transform.Find("HeaderBanner_self").gameObject.activeSelf)
		{
			GO.transform.Find("HeaderBanner_osusume").gameObject.SetActive(true);
			GO.transform.Find("HeaderBanner_self").gameObject.SetActive(false);
		}
		else
		{
			GO.transform.Find("HeaderBanner_osusume").gameObject.SetActive(false);
			GO.transform.Find("HeaderBanner_self").gameObject.SetActive(true);
		}
	}

	public static void Debug_ResetAll()
	{
		// Only the total is cleared; the animation endpoints keep their values until the next add
		// or spend.
		totalPoint = 0;
	}
}
