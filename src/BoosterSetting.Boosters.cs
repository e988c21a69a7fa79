/*
 * Fills BoosterSetting's boosterSetting table with six boosters under ids 1 to 6, in the class's
 * static constructor, so the table is filled before the class is first used. Each entry gives up
 * to two needed materials as a number and a count. It also gives an effect type with its amount in
 * percent, as its body text shows, and the girl it targets. Its conditionStage and
 * conditionGameClearCount values follow, with a sort key that steps by 10.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class BoosterSetting
{
	static BoosterSetting()
	{
		// Entry 1 lists no second material (number and count 0). Like entry 5, it is an AllAttack
		// boost, so its targetGirlId is 0.
		boosterSetting[1] = new BoosterSettingBase{id = 1, name = "应援旗", body = "全员的攻击力 +10%", iconFile = "booster_1", needMaterial1Number = 1, needMaterial1Count = 3, needMaterial2Number = 0, needMaterial2Count = 0, effectiveType = BoosterEffectiveType.AllAttack, effective = 10, targetGirlId = 0, conditionStage = 0, conditionGameClearCount = 0, sort = 10};
		boosterSetting[2] = new BoosterSettingBase{id = 2, name = "凪沙的剑穗", body = "凪沙~的攻击力 +30%", iconFile = "booster_2", needMaterial1Number = 1, needMaterial1Count = 5, needMaterial2Number = 2, needMaterial2Count = 1, effectiveType = BoosterEffectiveType.GirlAttack, effective = 30, targetGirlId = GirlSetting.GirlId.Sword01, conditionStage = 1, conditionGameClearCount = 0, sort = 20};
		// conditionStage runs 0, 1, 2, 2, 3, 3 over the six entries, and every
		// conditionGameClearCount is 0.
		boosterSetting[3] = new BoosterSettingBase{id = 3, name = "凪沙的新装备", body = "凪沙~进化 攻击力 +50%", iconFile = "booster_3", needMaterial1Number = 2, needMaterial1Count = 3, needMaterial2Number = 3, needMaterial2Count = 1, effectiveType = BoosterEffectiveType.GirlEvolution, effective = 50, targetGirlId = GirlSetting.GirlId.Sword01, conditionStage = 2, conditionGameClearCount = 0, sort = 30};
		boosterSetting[4] = new BoosterSettingBase{id = 4, name = "可可的魔杖", body = "可可~的攻击力 +30%", iconFile = "booster_4", needMaterial1Number = 2, needMaterial1Count = 2, needMaterial2Number = 3, needMaterial2Count = 1, effectiveType = BoosterEffectiveType.GirlAttack, effective = 30, targetGirlId = GirlSetting.GirlId.Magician01, conditionStage = 2, conditionGameClearCount = 0, sort = 40};
		boosterSetting[5] = new BoosterSettingBase{id = 5, name = "胜利之旗", body = "全员的攻击力 +20%", iconFile = "booster_5", needMaterial1Number = 3, needMaterial1Count = 2, needMaterial2Number = 4, needMaterial2Count = 1, effectiveType = BoosterEffectiveType.AllAttack, effective = 20, targetGirlId = 0, conditionStage = 3, conditionGameClearCount = 0, sort = 50};
		boosterSetting[6] = new BoosterSettingBase{id = 6, name = "可可的新装备", body = "可可~进化 攻击力 +50%", iconFile = "booster_6", needMaterial1Number = 4, needMaterial1Count = 1, needMaterial2Number = 5, needMaterial2Count = 1, effectiveType = BoosterEffectiveType.GirlEvolution, effective = 50, targetGirlId = GirlSetting.GirlId.Magician01, conditionStage = 3, conditionGameClearCount = 0, sort = 60};
	}
}
