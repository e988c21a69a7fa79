/*
 * Runs one party member's automatic attack cycle and its tap attacks every frame. It swaps
 * SpriteStudio animations, steps an atlas-based effect sprite frame by frame and reports damage.
 * Loop always advances the four-state cycle in SwitchCharacterMode, then steps either the tap
 * effect or the automatic effect. The static attackEffectCount is shared by all members and limits
 * how many effect objects get activated. Each member records in attackEffectEnable_forCount
 * whether it holds one of those slots, so it gives back at most one.
 */
using UnityEngine;
using ScottGarland;

public class BattleMember : object {
	/// <summary>
	/// Number of effect slots held across all members, compared with attackEffectCountLimit before
	/// an effect object is activated.
	/// </summary>
	public static int attackEffectCount;
	/**攻撃エフェクトの表示上限*/
	public static int attackEffectCountLimit = 5;
	/// <summary>
	/// True while this member holds one shared slot, so TapAttackFirstWaiting does not count it
	/// twice and release happens once.
	/// </summary>
	private bool attackEffectEnable_forCount;
	private GirlSetting.RealGirlData realGirlData;
	public SsSprite SSObject;
	/// <summary>
	/// Cycle state: 0 waiting, 1 preparing, 2 attacking, 3 finishing; SetSpriteStudioImage also
	/// uses it to pick the animation name.
	/// </summary>
	private int girlStatus;
	private float attackWait;
	private float animationWait;
	private bool attackEffectEnable;
	public UISprite AttackEffectObject;
	private float attackEffectFrameCount;
	private float attackEffectWait;
	private float restAttackCount;
	public bool tapAttackEnable;
	private int tapAttackStock;
	private float tapAttackFirstWait;
	private float tapAttackEffectFrameCount;
	private float tapAttackEffectWait;
	private float tapRestAttackCount;
	public UILabel DamageEffectObject;
	public bool antiOnlyDamageNumber;
	/// <summary>
	/// Seconds per hit in state 2; with attackCount 3 that state lasts 0.21 * 3 = 0.63 seconds.
	/// </summary>
	private float onceAttackTime = 0.21f;
	
	public BattleMember(int girlId) {
		realGirlData = GirlSetting.GetRealGirlData(girlId);
		// The first automatic attack starts one full attackCycle after construction.
		attackWait = realGirlData.attackCycle;
		girlStatus = 0;
	}
	
	public void Loop() {
		if (realGirlData == null) {
			return ;
		}
		SwitchCharacterMode();
		// Tap effects take priority over automatic effect stepping while tapAttackEnable is set,
		// but the automatic state machine above keeps running and dealing its own damage.
		if (tapAttackEnable && tapAttackFirstWait > 0f) {
			TapAttackFirstWaiting();
		}
		else if (tapAttackEnable && tapAttackFirstWait <= 0f) {
			TapAttackEffectLooping();
		}
		else {
			AttackEffectLooping();
		}
	}
	
	public bool IsExCharacter() {
		return realGirlData.exCharacter;
	}
	
	public void SetExCharacterAttack(BigInteger basePPS) {
		realGirlData.attackPerSecond = basePPS * realGirlData.exAttackMagnification;
		// cycleRate is attackCycle times ten, truncated, so realAttack approximates PPS times
		// attackCycle: PPS 500 and cycle 1.5 give 15, and 500 * 10 * 15 / 100 = 750.
		BigInteger cycleRate = new BigInteger((int)(realGirlData.attackCycle * 10));
		realGirlData.realAttack = realGirlData.attackPerSecond * 10 * cycleRate / 100;
	}

	/**スプライトスタジオの各スプライトを設定する*/
	public void SetSpriteStudioImage(bool force = false) {
		if(SSObject == null) {
			return ;
		}

		//敵が死んでいる間はウェイトを表示する
		if (EnemyController.noMoreAttack) {
			// While the enemy is dead, the wait animation is shown whatever the state or tap.
			SSObject.Animation = ((GameObject)Resources.Load(
				"SpriteStudioPrefabs/" + realGirlData.fileName + "/" + realGirlData.fileName + "_wait_ssa"
			)).GetComponent<SsSprite>().Animation;
			return ;
		}

		//タップ中は再セットしない
		if (tapAttackEnable && !force) {
			return;
		}
		//タップ中は3連打を採用
		if (tapAttackEnable) {
			SSObject.Animation = ((GameObject)Resources.Load(
				"SpriteStudioPrefabs/" + realGirlData.fileName + "/" + realGirlData.fileName + "_attack02_f6_ssa"
			)).GetComponent<SsSprite>().Animation;
			return ;
		}

		// A girlStatus outside 0 to 3 keeps the wait animation.
		string attackStatus = "wait";
		switch(girlStatus) {
		case 0:
			attackStatus = "wait";
			break;
		case 1:
			attackStatus = "attack01";
			break;
		case 2:
			attackStatus = "attack02_f6";
			break;
		case 3:
			attackStatus = "attack03";
			break;
		default:
			break;
		}
		SSObject.Animation = ((GameObject)Resources.Load(
			"SpriteStudioPrefabs/" + realGirlData.fileName + "/" + realGirlData.fileName + "_" + attackStatus + "_ssa"
		)).GetComponent<SsSprite>().Animation;
	}
	
	public BigInteger GetPPS() {
		return realGirlData.attackPerSecond;
	}
	
	public void ReloadGirlData() {
		// The fresh data drops any values set by SetExCharacterAttack; the controller's
		// ReloadGirlData reapplies them afterwards.
		realGirlData = GirlSetting.GetRealGirlData(realGirlData.id);
	}
	
	/**攻撃した後の3段階処理を実行*/
	private void SwitchCharacterMode() {
		// attackWait counts down in every state, so attacks start attackCycle apart; if the
		// animations take longer, the next attack starts as soon as state 0 is reached.
		attackWait -= Time.deltaTime;
		switch(girlStatus) {
		//攻撃しない
		case 0:
			if (attackWait < 0f) {
				attackWait = realGirlData.attackCycle;
				girlStatus = 1;
				// A fixed 0.25 s of preparation before the hits begin.
				animationWait = 0.25f;
				SetSpriteStudioImage();
			}
			break;
		//攻撃準備
		case 1:
			animationWait -= Time.deltaTime;
			if (animationWait < 0f) {
				girlStatus = 2;
				animationWait = onceAttackTime * realGirlData.attackCount;
				SetSpriteStudioImage();
				// The effect starts with the attacking animation, but damage is applied only when
				// state 2 ends, as one realAttack amount per cycle.
				SetAttackEffect();
			}
			break;
		//攻撃中
		case 2:
			animationWait -= Time.deltaTime;
			if (animationWait < 0f) {
				DamageEffect(realGirlData.realAttack);
				girlStatus = 3;
				animationWait = 0.2f;
				SetSpriteStudioImage();
			}
			break;
		//攻撃終了
		case 3:
			animationWait -= Time.deltaTime;
			if (animationWait < 0f) {
				girlStatus = 0;
				SetSpriteStudioImage();
			}
			break;
		default:
			break;
		}
	}
	
	/**1回目の攻撃エフェクトをセットする*/
	private void SetAttackEffect() {
		// With no effect object, or while the enemy is dead, no effect or damage action runs, but
		// state 2 still calls DamageEffect.
		if (AttackEffectObject == null) {
			return ;
		}

		//敵が死んでいる間は攻撃しない
		if (EnemyController.noMoreAttack) {
			return ;
		}

		// A new attack clears any pending suppression of the damage number.
		antiOnlyDamageNumber = false;

		attackEffectEnable = true;
		attackEffectFrameCount = 1;
		attackEffectWait = AttackEffectSetting.frameTime;
		// The first hit is set up here and AttackEffectLooping replays the rest: attackCount 3
		// gives restAttackCount 2, so three effect runs.
		restAttackCount = realGirlData.attackCount - 1;

		AttackEffectObject.atlas = GameObject.Find(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].atlasName).GetComponent<UIAtlas>();
		AttackEffectObject.spriteName = realGirlData.attackEffectName + "_1";
		AttackEffectObject.MakePixelPerfect();
		
		if (AttackEffectSetting.effectSetting[realGirlData.attackEffectName].soundFileName != string.Empty) {
			Sound.AttackEffectSE(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].soundFileName);
		}
		
		AttackEffectObject.transform.localPosition = AttackEffectSetting.GetRandomPosition();
		// A slot is taken only if one is free; otherwise the effect is placed but not activated
		// here, and nothing is released later.
		if (attackEffectCount < attackEffectCountLimit) {
			AttackEffectObject.gameObject.SetActive(true);
			attackEffectCount++;
			attackEffectEnable_forCount = true;
		}

		EnemyController.SetDamageAction();
	}
	
	/**現在使用中の攻撃エフェクトを進ませる
	 * 次に連撃した場合はそのエフェクトを即時発動させ、また進ませる*/
	private void AttackEffectLooping() {
		if (attackEffectEnable == false) {
			return ;
		}
		if (AttackEffectObject == null) {
			return ;
		}
		// One sprite frame advances every frameTime seconds.
		attackEffectWait -= Time.deltaTime;
		if (attackEffectWait > 0f) {
			return ;
		}
		
		attackEffectWait = AttackEffectSetting.frameTime;
		attackEffectFrameCount++;
		
		// After the last frame the effect either restarts for the next hit or ends and gives back
		// the slot.
		if (attackEffectFrameCount > AttackEffectSetting.effectSetting[realGirlData.attackEffectName].frameCount) {
			if (restAttackCount > 0) {
				attackEffectEnable = true;
				AttackEffectObject.atlas = GameObject.Find(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].atlasName).GetComponent<UIAtlas>();
				AttackEffectObject.spriteName = realGirlData.attackEffectName + "_1";
				AttackEffectObject.MakePixelPerfect();
				restAttackCount--;
				attackEffectFrameCount = 1;
				AttackEffectObject.transform.localPosition = AttackEffectSetting.GetRandomPosition();
				// Repeat hits activate the object when below the limit, but they take no extra
				// slot.
				if (attackEffectCount < attackEffectCountLimit) {
					AttackEffectObject.gameObject.SetActive(true);
				}
				Sound.AttackEffectSE(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].soundFileName);
				EnemyController.SetDamageAction();
				antiOnlyDamageNumber = false;
			}
			else {
				attackEffectEnable = false;
				AttackEffectObject.gameObject.SetActive(false);
				// Only a held slot is given back; clamped below so the shared count never stays negative.
				if (attackEffectEnable_forCount) {
					attackEffectCount--;
				}
				attackEffectEnable_forCount = false;
				if (attackEffectCount < 0) {
					attackEffectCount = 0;
				}
				return ;
			}
		}
		// Sprite names are the effect name plus "_" plus the frame number, counting from 1.
		AttackEffectObject.spriteName = realGirlData.attackEffectName + "_" + attackEffectFrameCount;
	}
	
	/**タップ時に呼び出される攻撃のセット*/
	public void SetTapAttack(float wait) {
		if (AttackEffectObject == null) {
			return ;
		}

		//敵が死んでいる間はタップしても攻撃しない
		if (EnemyController.noMoreAttack) {
			return ;
		}
		
		// Only the first tap of a burst initialises the tap state; every tap adds one stock, and
		// each stock is one effect run and one DamageEffect.
		if (tapAttackEnable == false) {
			tapAttackEnable = true;
			tapAttackFirstWait = wait;
			tapAttackEffectFrameCount = 1;
			tapAttackEffectWait = AttackEffectSetting.frameTime;
			tapRestAttackCount = 0;
			AttackEffectObject.spriteName = realGirlData.attackEffectName + "_1";
			EnemyController.SetDamageAction();
		}
		tapAttackStock++;
	}
	
	/**タップして、次に表示するエフェクトまでの待ち時間*/
	public void TapAttackFirstWaiting() {
		if (tapAttackEnable == false) {
			return ;
		}
		
		// Once the wait has run out, the effect is shown, the attack animation is set and the
		// sound plays; Loop then moves on to TapAttackEffectLooping.
		tapAttackFirstWait -= Time.deltaTime;
		if (tapAttackFirstWait > 0f) {
			return ;
		}
		
		AttackEffectObject.transform.localPosition = AttackEffectSetting.GetRandomPosition();
		if (attackEffectCount < attackEffectCountLimit) {
			AttackEffectObject.gameObject.SetActive(true);
			// A slot is taken only if this member does not already hold one, for example from an
			// automatic effect that is still running.
			if (attackEffectEnable_forCount == false) {
				attackEffectCount++;
				attackEffectEnable_forCount = true;
			}
		}
		SSObject.Animation = ((GameObject)Resources.Load(
			"SpriteStudioPrefabs/" + realGirlData.fileName + "/" + realGirlData.fileName + "_attack02_f6_ssa"
		)).GetComponent<SsSprite>().Animation;

		Sound.AttackEffectSE(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].soundFileName);
	}
	
	/**タップしたら指定秒待ってから、指定個数の連続エフェクトを発生させる*/
	private void TapAttackEffectLooping() {

		//敵が死んでいる間はタップしても攻撃しない
		if (EnemyController.noMoreAttack) {
			if (AttackEffectObject != null && attackEffectCount < attackEffectCountLimit) {
				AttackEffectObject.gameObject.SetActive(true);
			}
			return ;
		}
		
		if (tapAttackEnable == false) {
			return ;
		}
		
		tapAttackEffectWait -= Time.deltaTime;
		if (tapAttackEffectWait > 0f) {
			return ;
		}
		
		tapAttackEffectWait = AttackEffectSetting.frameTime;
		tapAttackEffectFrameCount++;
		
		if (tapAttackEffectFrameCount > AttackEffectSetting.effectSetting[realGirlData.attackEffectName].frameCount) {
			if (tapRestAttackCount > 0) {

				//敵が死んでいる間は攻撃しない
				if (EnemyController.noMoreAttack) {
					return ;
				}

				tapRestAttackCount--;
				tapAttackEffectFrameCount = 1;
				if (AttackEffectObject != null) {
					AttackEffectObject.transform.localPosition = AttackEffectSetting.GetRandomPosition();
					Sound.AttackEffectSE(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].soundFileName);
				}
				EnemyController.SetDamageAction();
			}
			else {
				// Each finished tap effect run deals attackPerSecond times the double-tap
				// multiplier and uses up one stock, so three taps give three runs and three damage
				// calls.
				DamageEffect(realGirlData.attackPerSecond * UserData.GetDoubleTapEffect());
				tapAttackStock--;
				if (tapAttackStock <= 0) {//連打無し終了
					tapAttackEnable = false;
					if (AttackEffectObject != null) {
						AttackEffectObject.gameObject.SetActive(false);
					}
					if (SSObject != null) {
						SSObject.Animation = ((GameObject)Resources.Load(
							"SpriteStudioPrefabs/" + realGirlData.fileName + "/" + realGirlData.fileName + "_wait_ssa"
						)).GetComponent<SsSprite>().Animation;
					}
					// Releases this member's slot, if it holds one, when the last stock is used.
					if (attackEffectEnable_forCount) {
						attackEffectCount--;
					}
					attackEffectEnable_forCount = false;
					if (attackEffectCount < 0) {
						attackEffectCount = 0;
					}
					return ;
				}
				else {//連打有りで継続
					// More stock remains, so the effect restarts from frame 1 at a new position.
					tapRestAttackCount = 0;
					tapAttackEffectFrameCount = 1;

					//敵が死んでいる間は攻撃しない
					if (EnemyController.noMoreAttack) {
						return ;
					}

					if (AttackEffectObject != null) {
						AttackEffectObject.transform.localPosition = AttackEffectSetting.GetRandomPosition();
						Sound.AttackEffectSE(AttackEffectSetting.effectSetting[realGirlData.attackEffectName].soundFileName);
					}
					EnemyController.SetDamageAction();
				}
			}
		}
		if (AttackEffectObject != null) {
			if (attackEffectCount < attackEffectCountLimit) {
				AttackEffectObject.gameObject.SetActive(true);
			}
			AttackEffectObject.spriteName = realGirlData.attackEffectName + "_" + tapAttackEffectFrameCount;
		}
	}
	
	/**ダメージの表示、UserDataに保存*/
	public void DamageEffect(BigInteger addDamage) {
		//スコアを加算
		Counter.AddTotalPoint(addDamage);
		
		//UserDataに保存しているトータルダメージを加算
		UserData.SaveGirlTotalDamage(realGirlData.id, addDamage);
		//UserDataに保存しているログの加算
		UserData.SaveDailyLog(addDamage);
		
		//お祭りが発動していたら、DPSに加算
		UserData.SetDamage(addDamage);
		
		// Score, totals and logs are updated even without a damage label; enemy damage and the
		// number display both need it.
		if (DamageEffectObject == null) {
			return ;
		}
		//UserDataに保存している3秒間のダメージを加算
		Counter.SetDamageLog(addDamage);
		//敵にダメージを与える
		EnemyController.AddDamage(addDamage);

		//敵が死んでいる間は以降の処理をやらずに終了する
		if (EnemyController.noMoreAttack) {
			return ;
		}

		// The suppression flag hides one number display only; the enemy still takes the damage.
		if (antiOnlyDamageNumber) {
			antiOnlyDamageNumber = false;
			return;
		}
		
		DamageEffectObject.text = Counter.BigIntNumberFormat(addDamage, 99);
		DamageEffectObject.alpha = 0;
		// The number starts at the effect object's position, where the last hit was shown.
		DamageEffectObject.transform.localPosition = new Vector3(AttackEffectObject.transform.localPosition.x, AttackEffectObject.transform.localPosition.y, 0);
		DamageEffectObject.GetComponent<DamageNumberAnimation>().basePosition = AttackEffectObject.transform.localPosition;
		DamageEffectObject.gameObject.SetActive(true);
	}
}
