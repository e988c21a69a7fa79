/*
 * Keeps booster settings in one static dictionary keyed by int ID, shared by all callers, and
 * hands out the stored objects directly.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>同伴ブースター
/// </summary>
public partial class BoosterSetting
{
	private static Dictionary<int, BoosterSettingBase> boosterSetting = new Dictionary<int, BoosterSettingBase>();
	public static Dictionary<int, BoosterSettingBase> GetBoosterList()
	{
		// Returns the stored dictionary itself, so a caller's changes affect every later lookup.
		return boosterSetting;
	}
	// 設定取得(boosterID)
	public static BoosterSettingBase GetBoosterSetting(int boosterId)
	{
		// The indexer throws KeyNotFoundException for an unknown ID rather than returning null.
		return boosterSetting[boosterId];
	}

	// 各データ構成
	public class BoosterSettingBase
	{
		public int id;
		public string name;
		public string body;
		public string iconFile;
		public int needMaterial1Number;
		public int needMaterial1Count;
		public int needMaterial2Number;
		public int needMaterial2Count;
		public BoosterEffectiveType effectiveType;
		public int effective;
		public int targetGirlId;
		public int conditionStage;
		public int conditionGameClearCount;
		public int sort;
	}

	/// <summary>
	/// AllAttack is value 0, so an unset effectiveType reads as AllAttack.
	/// </summary>
	public enum BoosterEffectiveType
	{
		AllAttack,
		GirlAttack,
		GirlEvolution,
	}
}
