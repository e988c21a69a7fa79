/*
 * Holds the party as static state: one BattleMember for each girl whose level is nonzero, keyed by
 * a slot index from 1, plus a map from girl id to slot. Initialize builds it once, and Loop
 * forwards the per-frame update to every member. Other calls attach scene objects by slot, or send
 * tap, cancel and suppression signals to all members. After every reload, the attack of ex members
 * is recomputed from the summed PPS of the other members.
 */
using UnityEngine;
using System.Collections.Generic;
using ScottGarland;

public class BattleMemberController {
	/**アプリ全体での初期化処理が呼び出されたかどうか*/
	private static bool globalInitialized = false;
	/**パーティをbattleMemberの連想配列に格納している
	 */
	private static Dictionary<int, BattleMember> battleMembers = new Dictionary<int, BattleMember>();
	/// <summary>
	/// Maps girl id to its slot key in battleMembers.
	/// </summary>
	private static Dictionary<int, int> BattleMemberIds = new Dictionary<int, int>();

	public static void Initialize() {
		if (globalInitialized == false) {
			ReloadAllGirlData();
			globalInitialized = true;
		}
	}
	
	public static void Loop() {
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			bm.Value.Loop();
		}
	}
	
	/**PPSの合計を算出する
	 * 結果は最大32桁
	 */
	public static BigInteger GetTotalPPS() {
		BigInteger total = new BigInteger("0");
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			total += bm.Value.GetPPS();
			// The sum is clamped to thirty-two nines, and adding stops once it goes past that.
			if (total > new BigInteger("99999999999999999999999999999999")) {
				total = new BigInteger("99999999999999999999999999999999");
				break;
			}
		}
		return total;
	}
	
	/**EXキャラクターを除いたキャラクターのPPSの合計値を算出する
	 * 結果は最大32桁
	 */
	private static BigInteger GetTotalPPSWithoutExCharacter() {
		BigInteger total = new BigInteger("0");
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			if (bm.Value.IsExCharacter()) {
				continue;
			}
			total += bm.Value.GetPPS();
			if (total > new BigInteger("99999999999999999999999999999999")) {
				total = new BigInteger("99999999999999999999999999999999");
				break;
			}
		}
		return total;
	}
	
	/**idを指定して、そのキャラクターの1秒毎のダメージを返す*/
	public static BigInteger GetGirlPPS(int girlId) {
		// The Dictionary indexers throw KeyNotFoundException for an id that is not in the party.
		return battleMembers[BattleMemberIds[girlId]].GetPPS();
	}

	public static int Count {
		get {
			return battleMembers.Count;
		}
	}
	
	/**キャラクターの各状況の画像セットを戦闘用ウェイトモードにセットをする*/
	public static void SetCharacterObject(int i, GameObject GO) {
		// i is the slot index from ReloadAllGirlData, not a girl id.
		battleMembers[i].SSObject = GO.GetComponent<SsSprite>();
		battleMembers[i].SetSpriteStudioImage(true);
	}
	
	public static void SetAttackEffectObject(int i, GameObject GO) {
		battleMembers[i].AttackEffectObject = GO.GetComponent<UISprite>();
		battleMembers[i].AttackEffectObject.gameObject.SetActive(false);
	}
	
	public static void SetDamageEffectObject(int i, GameObject GO) {
		battleMembers[i].DamageEffectObject = GO.GetComponent<UILabel>();
		battleMembers[i].DamageEffectObject.gameObject.SetActive(false);
	}
	
	public static void ReloadGirlData(int girlId) {
		battleMembers[BattleMemberIds[girlId]].ReloadGirlData();
		SetExCharacterAttack();
	}
	
	public static void ReloadAllGirlData() {
		// The old members and the scene objects attached to them are dropped; the new members have
		// none until the Set...Object calls run again.
		battleMembers = new Dictionary<int, BattleMember>();
		BattleMemberIds = new Dictionary<int, int>();
		int i = 0;
		// Levels nonzero for ids 1 and 3 give slots 1 and 2, with BattleMemberIds {1:1, 3:2}.
		for (int id = 1; id <= GirlSetting.GirlId.maxId; id++) {
			if (UserData.GetGirlLevel(id) == 0) {
				continue;
			}
			i++;
			battleMembers[i] = new BattleMember(id);
			BattleMemberIds[id] = i;
		}
		SetExCharacterAttack();
	}
	
	private static void SetExCharacterAttack() {
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			if (bm.Value.IsExCharacter() == false) {
				continue;
			}
			// The base total leaves out every ex member, so no ex member's PPS feeds another's.
			bm.Value.SetExCharacterAttack(GetTotalPPSWithoutExCharacter());
		}
	}
	
	/**プレイヤーがクリックした時の攻撃を仕込むシステム
	 * クリック毎に関数が呼ばれるので、何重にも呼ばれる可能性を考慮している
	 */
	public static void SetTapAttack() {
		int i = 0;
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			// Every member queues the tap with a 0.01 s first wait; repeated taps stack as stock.
			bm.Value.SetTapAttack(0.01f);
			i++;
		}
	}
	
	/**退職直後に次のダメージ数値の表示を抑制する*/
	public static void SetAntiOnlyDamageNumber() {
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			bm.Value.antiOnlyDamageNumber = true;
		}
	}
	
	/**退職したら、キャラクターの連撃を止める*/
	public static void CancelTapEffect() {
		foreach(KeyValuePair<int, BattleMember> bm in battleMembers) {
			// Only the flag is cleared, so Loop falls back to automatic effect stepping for each
			// member.
			bm.Value.tapAttackEnable = false;
		}
	}
}
