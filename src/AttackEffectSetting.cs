/*
 * Holds a fixed table of attack effects, keyed by name, each with a texture atlas name, a frame
 * count and a sound file name, plus a shared frame time. The static constructor fills the table
 * once, before the class is first used, so any caller that looks up an entry sees the full set. A
 * helper returns a random in-plane offset.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class AttackEffectSetting
{
	/// <summary>
	/// Plain data record for one effect. A sound file name need not match its key: "pikoHammer01"
	/// uses "picohammer01", and "beamSaber02" uses the sound of "beamSaber01".
	/// </summary>
	public class EffectSettingBase
	{
		public string atlasName;

		public int frameCount;

		public string soundFileName;
	}

	/// <summary>
	/// Public, static and writable, so a change here affects every reader of the value.
	/// </summary>
	public static float frameTime = 0.04f;

	/// <summary>
	/// Public and writable, so outside code can replace or edit the table after it is built. Keys
	/// use the default case-sensitive string comparison, and the indexer throws
	/// KeyNotFoundException for an unknown key.
	/// </summary>
	public static Dictionary<string, AttackEffectSetting.EffectSettingBase> effectSetting;

	static AttackEffectSetting()
	{
		// The table is built in a local and published only at the end, so the field never holds a
		// partly filled dictionary. Add throws on a duplicate key, which would make type
		// initialization fail and leave the class unusable.
		Dictionary<string, AttackEffectSetting.EffectSettingBase> effects = new Dictionary<string, AttackEffectSetting.EffectSettingBase>();
		// The first 18 entries use AttackEffect1Texture, with 5 to 7 frames.
		effects.Add("sword01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "sword01"
		});
		effects.Add("fire01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "fire01"
		});
		effects.Add("pikoHammer01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "picohammer01"
		});
		effects.Add("fork01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "fork01"
		});
		effects.Add("twinGun01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "twinGun01"
		});
		effects.Add("explosion01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "explosion01"
		});
		effects.Add("hammer01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "hammer01"
		});
		effects.Add("thunder01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "thunder01"
		});
		effects.Add("bombard01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "bombard01"
		});
		effects.Add("kama01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "kama01"
		});
		effects.Add("souken01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "souken01"
		});
		effects.Add("sword02", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "sword02"
		});
		effects.Add("spear01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "spear01"
		});
		effects.Add("cage01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "cage01"
		});
		effects.Add("egg01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 6,
			soundFileName = "egg01"
		});
		effects.Add("nail01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "nail01"
		});
		effects.Add("carrot01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 7,
			soundFileName = "carrot01"
		});
		effects.Add("spear02", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect1Texture",
			frameCount = 5,
			soundFileName = "spear02"
		});
		// The last 8 entries use AttackEffect2Texture, with 5 to 13 frames.
		effects.Add("bazooka01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 8,
			soundFileName = "bazooka01"
		});
		effects.Add("fire02", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 6,
			soundFileName = "fire02"
		});
		effects.Add("magical01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 13,
			soundFileName = "magical01"
		});
		effects.Add("beamSaber01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 6,
			soundFileName = "beamSaber01"
		});
		effects.Add("beamSaber02", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 6,
			soundFileName = "beamSaber01"
		});
		effects.Add("sword03", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 6,
			soundFileName = "sword03"
		});
		effects.Add("houcho01", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 5,
			soundFileName = "houcho01"
		});
		effects.Add("sword04", new AttackEffectSetting.EffectSettingBase
		{
			atlasName = "AttackEffect2Texture",
			frameCount = 10,
			soundFileName = "sword04"
		});
		AttackEffectSetting.effectSetting = effects;
	}

	public static Vector3 GetRandomPosition()
	{
		// Both arguments are ints, so this uses the integer overload of Range, whose upper bound
		// is exclusive. Each coordinate is therefore a whole number from -100 to 99, never 100,
		// for example -100f or 42f.
		float x = UnityEngine.Random.Range(-100, 100);
		float y = UnityEngine.Random.Range(-100, 100);
		// z is always 0.
		return new Vector3(x, y, 0f);
	}
}
