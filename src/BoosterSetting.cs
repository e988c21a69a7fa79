using System.Collections.Generic;
using UnityEngine;

public partial class BoosterSetting
{
	/// <summary>
	/// Static, so one lookup keyed by booster id is shared by all instances.
	/// </summary>
	private static Dictionary<int, BoosterSetting.BoosterSettingBase> boosterSetting;
}
