/*
 * Runs the main battle screen. Initialize binds the tap handlers once. OnChangeScenery rebuilds
 * the screen each time the Top scenery is entered: it hides the overlays, places the battle
 * members and restores stage progress from UserData and the PlayerPrefs key "enemyMaxHp". Loop
 * runs every frame and turns the one-shot flags raised by EnemyController (next enemy, stage
 * clear, drops, HP refresh) into screen changes. The last entry of a stage's enemy array is the
 * boss, and reaching it, or clearing stages 30 and 31, starts a scripted talk. EventNextLine
 * advances that talk one line per tap, using the talkMode, eventLine and eventOpening/eventEnding
 * flags. Animations are queued with AnimUtils.AddTweenTask under a task name, and empty tasks with
 * the same name serve as waits between steps.
 */
using static com.dornetro.unityLibraries.LS;

namespace TopScene
{
	using UnityEngine;

	using net.talvira.cs.game.IndependentModules;
	using ScottGarland;

	/// <summary>
	/// Holds the battle screen's per-visit state in instance fields; the two public static flags
	/// outlive the instance and are open to other code.
	/// </summary>
	public class TopScript : SceneryBase, ISceneryBase
	{
		// クリアエフェクトのクリックを受け付けているか
		bool clearEffectClickEnable = false;

		// とにかくタップした回数
		int clickCount = 0;

		// 雷の演出中か。ステージが切り替わって、クリックするまでに行う処理を記述する
		bool clearLightFlag = false;

		// 雷が光る回数
		float clearLightTime = 0.1f;	// 発光インタバル
		/// <summary>
		/// clearLightTime counts down by frame time while the clear effect runs and is reset to
		/// clearLightCycle when it goes below zero, so with both at 0.1 the flashes flip about ten
		/// times a second.
		/// </summary>
		float clearLightCycle = 0.1f;		// 発光インタバル

		// はじめに　挨拶する処理の実行
		bool eventOpening = false;

		// 主人公死んだ実行
		bool eventEnding1 = false;

		// エンディング実行
		bool eventEnding2 = false;

		// アドベンチャー終了ポップアップ表示フラグ
		public static bool adventurePopUpDisplayed = false;

		// イベントの選択している行
		int eventLine = 0;

		// トーク中
		bool talkMode = false;

		/// <summary>
		/// Only passes the layout name to the base class; all setup happens in Initialize and
		/// OnChangeScenery.
		/// </summary>
		public TopScript(string layoutName) : base(layoutName)
		{
		}

		/// <summary>
		/// Set back to true on each scenery entry and after a clear-effect tap; this class itself
		/// never reads it.
		/// </summary>
		public static bool tutorialEnable = true;

		/// <summary>
		/// One-time setup: starts the battle member list, hands the bottom-button and enemy objects
		/// to their controllers, and binds every button. The handlers capture this instance, so
		/// they read the field values current at the moment of the tap.
		/// </summary>
		public void Initialize()
		{
			BattleMemberController.Initialize();

			// 下ボタンイメージの登録
			BottomButtons.Initialize(com.dornetro.unityLibraries.LS.Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);

			// 敵データの登録
			EnemyController.SetEnemyObject(this.Find("enemy"));

			// 背景部分のタップ
			ClickEvent.SetOnClickEvent(this.Find("BackGround"), () => {

				// Counts every background tap, even ones that deal no damage, and is passed to
				// Tutorial.Loop each frame.
				clickCount++;

				// チュートリアル
				if (UserData.IsLookedTutorial(0) && Tutorial.antiClickTime <= 0) {
					// 表示
					if (!UserData.GetOffAdFlag()) {
						// Once tutorial 0 has been seen and Tutorial.antiClickTime has run out, a
						// background tap closes the tutorial overlay and, unless ads are switched
						// off, shows the top icon ad again.
						AdManager adm =AdManager.GetInstance();
						adm.ShowSelect( "IMobileIconAd_top"
						);
					}

					// 消す
					Hide("Tutorial");
				}

				// Runs on every background tap, whether or not the tutorial branch ran; TapAttack
				// itself returns early while EnemyController.noMoreAttack is set.
				TapAttack();	// タップ攻撃処理

			});

			// クリックイベントイベント画面をクリックすると、テキスト送りか終了
			ClickEvent.SetOnClickEvent(this.Find("Event/Title/alpha_gray"), () => {
				// EventNextLine ignores the tap unless talkMode is set, so this overlay can stay
				// clickable outside a talk without effect.
				EventNextLine();
			});

			// ウェルカムボタンのイベント登録
			ClickEvent.SetOnClickEvent( this.Find("Welcome/PopUp_Peke"), () => {
				Hide("Welcome");
			});
			
			ClickEvent.SetOnClickEvent( this.Find("Welcome/WelcomeButton"), () => {
				SceneControl.ChangeSceneWithBlackOut ("ShopScene", "Shop");
			});

			// ステージクリア演出画面をタップしたら、ステージ移行
			ClickEvent.SetOnClickEvent(this.Find("ClearEffect/alpha_gray"), () => {

				// The clear overlay ignores taps until a box-opening tween in StageClearAnimation
				// sets clearEffectClickEnable, so the player cannot move to the next stage
				// mid-animation.
				if (!clearEffectClickEnable) {
					return;
				}

				// Stages 30 and 31 take their own routes, which may play an ending talk instead of
				// loading the next enemy straight away.
				if (UserData.clearStageNumber == 30) {
					ClearStage30();
					return;
				}

				if (UserData.clearStageNumber == 31) {
					ClearStage31();
					return;
				}

				// Reads the stage now being played for the new background, while the overlay
				// itself was filled from UserData.clearStageData.
				StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

				// 背景の差し替え
				this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

				SetNextEnemy();
				Hide("ClearEffect");

				// Clearing the flag stops the flash and storm motion in Loop now that the overlay
				// is hidden.
				clearLightFlag		= false;	// 雷演出のループ処理の有効 を消す。
				tutorialEnable = true;
				Debuger.DisplayMini(this.Find("debug/Debug_Stage"));
			});

			// カクサンブーストボタンを押すと表示
			ClickEvent.SetOnClickEvent( Control.subLayouts["HeaderCounter"].transform.Find("kakusan_boost"), () => {
				OpenKakusanWindow();
			});
			ClickEvent.ModificationColliderSize(Control.subLayouts["HeaderCounter"].transform.Find("kakusan_boost") ,1.0f, 1.4f);	// 100％ 表示する大きさの1.0倍　大きさ変更可能

			// カクサンのウィンドウを変えすポップアップ
			ClickEvent.SetOnClickEvent( this.Find("Kakusan/PopUp_Peke"), () => {
				Hide("Kakusan");
			});

			// カクサンボタン
			ClickEvent.SetOnClickEvent( this.Find("Kakusan/Kakusan_Button"), () => {
				// Kakusan_Now builds the share text and then checks for a reward chest.
				Kakusan_Now();
			});

			// カクサン宝箱
			ClickEvent.SetOnClickEvent( this.Find("KakusanTreasure/TreasureBox"), () => {
				KakusanGet();
			});

			// アドベーチャー終了ポップアップ表示
			ClickEvent.SetOnClickEvent( this.Find("AdventureEnd/PopUp_Peke"), () => {
				Hide("AdventureEnd");
			});

			// アドベンチャー画面へ
			ClickEvent.SetOnClickEvent( this.Find("AdventureEnd/AdventureEnd_Button"), () => {
				SceneControl.ChangeSceneWithBlackOut ("AdventureScene", "Adventure");
			});

			// デバッグボタン
			ClickEvent.SetOnClickEvent(this.Find("debug/Debug_30Minute/button"), () => {
				// Debug shortcut: marks tutorials 0 to 5 as seen and adds 1800 seconds (30
				// minutes) of total PPS to points and to stored damage. It then re-enters the Top
				// scenery so OnChangeScenery and SetStageImage spend that damage against the
				// stage's enemies.
				UserData.SetLookedTutorial(0);
				UserData.SetLookedTutorial(1);
				UserData.SetLookedTutorial(2);
				UserData.SetLookedTutorial(3);
				UserData.SetLookedTutorial(4);
				UserData.SetLookedTutorial(5);

				Counter.AddTotalPoint(BattleMemberController.GetTotalPPS() * 1800);	// delatPPS30分分増やす
				UserData.SetDamage(BattleMemberController.GetTotalPPS() * 1800);	// damageに30分分足す
				Control.changeScenery("Top");

				Debuger.Debug30minuteButtonCountUP();
			});
			ClickEvent.SetOnClickEvent(this.Find("debug/Debug_Buy/button"), () => {
				// Re-entering the scenery after the debug purchase redraws the members and
				// counters with the new data.
				UserData.Debug_AutoBuy();
				Control.changeScenery("Top");
			});
			ClickEvent.SetOnClickEvent(this.Find("debug/Debug_Reset/button"), () => {
				// Clears local data and counters, then re-enters the scenery so the screen is
				// rebuilt from the reset state.
				Debuger.ResetAll(); // ローカルデータクリア
				Counter.Debug_ResetAll();
				Control.changeScenery("Top");

				Debuger.ReSetDebug30minuteButtonCount();
			});
			ClickEvent.SetOnClickEvent(this.Find("debug/Debug_rich/button"), () => {
				// AddTotalPoint also accepts a decimal string, used here for a value far beyond
				// the range of long.
				Counter.AddTotalPoint("10000000000000000000000000000000");
			});
			ClickEvent.SetOnClickEvent(this.Find("debug/Debug_Stage/button"), () => {
				Debuger.DisplayBigLog(this.Find("debug/Debug_AllStage"));
			});
			ClickEvent.SetOnClickEvent(this.Find("debug/Debug_AllStage/button"), () => {
				Hide("debug/Debug_AllStage");
			});
		}
		/// <summary>
		/// Rebuilds the screen each time the Top scenery becomes active. It resets the sequencer,
		/// shows the shared header and bottom bars, hides the overlays, lays out the battle
		/// members, restores stage progress through SetStageImage, schedules notifications and, on
		/// first launch, starts the opening talk.
		/// </summary>
		public void OnChangeScenery()
		{
			if (!UserData.GetOffAdFlag()) {
				AdManager adm =AdManager.GetInstance();
				adm.ShowSelect( "IMobileIconAd_top"
				);
			}

			// Clears the sequencer before this visit queues any new tasks.
			Sequencer.ResetAll();

			// 下ボタンイメージのリセット
			BottomButtons.ResetButtonImages(com.dornetro.unityLibraries.LS.Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);

			// バックキーでゲーム終了
			Control.SetBackKeyEvent(() => {MainScript.GameQuit();});

			// 下ボタンとヘッダーの表示
			Control.subLayouts["BottomButtons"].SetActive(true);
			Control.subLayouts["HeaderCounter"].SetActive(true);
			UserData.GetApplicationDownPoint();	// ゲーム起動中に広げた場合は、10秒分入れてあげる

			Sound.attackSeEnable = true;			// 攻撃のSをスタート

			// Clears any lightning loop left running by a stage clear that was interrupted by
			// leaving the screen.
			clearLightFlag = false;

			EnemyController.enemyDeathEnable = true;	// 敵が死の演出を始めることを許可

			// いろんな演出に対応する
			Hide("Event");
			// With talkMode false, taps on the event overlay do nothing until a talk opens again.
			talkMode = false;

			EnemyController.ResetAll();

			Show("TapEffect");
			Hide("ClearEffect");
			Hide("Welcome");
			Hide("Kakusan");
			Hide("KakusanTreasure");
			Control.subLayouts["HeaderCounter"].transform.Find("kakusan_boost").gameObject.SetActive(true);
			Hide("debug/Debug_AllStage");
			Hide("AdventureEnd");

			Hide("Tutorial");
			Control.SetChildrenActive(this.Find("Tutorial"), false);			// チュートリアルの選択を完全に除外する
			tutorialEnable = true;

			// タップ演出と、ボムとダメージの演出を消す
			for (int i=1; i<=10; i++) {
				// Ten slots each for tap effects, bombs and damage numbers; TapAttack picks
				// whichever slot is inactive, so all of them must start hidden.
				Hide("TapEffect/Effect" + i);
				Hide("DamageEffect/Bomb/Bomb" + i);
				Hide("DamageEffect/Damage/Damage" + i);
			}

			for (int i=1; i<=25; i++) {
				// Up to 25 character slots. Slots past BattleMemberController.Count are hidden
				// along with their effects; the rest are placed from
				// CharacterPosition.positionList, indexed first by member count and then by
				// zero-based slot, so with 3 members slot 2 uses positionList[3][1].
				if (i > BattleMemberController.Count) {
					Hide( "SSChara/Chara" + i );
					Hide( "attackEffect/Effect_" + i );
					Hide( "DamageEffect/Damage_" + i );
				} else {
					Show( "SSChara/Chara" + i );
					// キャラのポジション設定
					this.Find("SSChara/Chara" + i).transform.localPosition = CharacterPosition.positionList[BattleMemberController.Count][i-1];
					// Registers each visible slot's character, attack effect and damage object
					// with BattleMemberController under the same 1-based slot number.
					BattleMemberController.SetCharacterObject( i, this.Find("SSChara/Chara" + i) );
					BattleMemberController.SetAttackEffectObject( i, this.Find("attackEffect/Effect_" + i) );
					BattleMemberController.SetDamageEffectObject( i, this.Find("DamageEffect/Damage_" + i) );
				}

			}

			// Passes true here on entry, while Loop passes false on its per-frame refresh.
			Counter.SetTotalPointImage( Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, true );
			Counter.SetPPSImage( Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject );

			// 戦闘メンバーのデータから、アンチオンリー用の人数をカチャカチャ
			BattleMemberController.SetAntiOnlyDamageNumber();

			// ダメージアクションを止める
			EnemyController.StopDamageAction();

			// ステージセッティング=>
			SetStageImage();

			// 宝箱処理
			SetKakusanTreasure();

			// 連続プッシュ
			if (GameObject.Find("fello_push") != null) {
				// Runs only when a GameObject named fello_push exists. Eleven local notifications
				// are queued at 1, 3 and 6 days and then every 3 days up to 30, each 60*60*24*n
				// seconds from now (n=3 gives 259200 seconds), and each under its own identifier.
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24), "dayAfter1"); //24時間後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 3), "dayAfter3" ); //3日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 6), "dayAfter6" );  //6日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 9), "dayAfter9" );  //9日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 12), "dayAfter12" );  //12日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 15), "dayAfter15" );  //15日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 18), "dayAfter18" );  //18日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 21), "dayAfter21" );  //21日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 24), "dayAfter24" );  //24日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 27), "dayAfter27" );  //27日後
				GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification( "积累了许多金钱♪~~~~~~~~~", System.DateTime.UtcNow.AddSeconds(60 * 60 * 24 * 30), "dayAfter30" );  //30日後
			}

			// 初回なら チュートリアル
			if (!UserData.IsOpeningViewed()) {
				// Starts only while UserData has not recorded the opening as viewed; OpeningEnd
				// records it after the last line.
				OpeningEvent();
			}

			// Cleared on each entry; Kakusan_Now sets it before handing the share text to another
			// app.
			MainScript.antiOnPauseQuit = false;
		}

		/// <summary>
		/// Per-frame work. Until the opening has been viewed, only the sequencer is updated so the
		/// opening talk's tweens can advance, and battle logic is skipped.
		/// </summary>
		public void Loop()
		{
			if (!UserData.IsOpeningViewed()) {
				Sequencer.Update(Time.time);
				return;
			}

			// Refreshes the header total every frame with false, unlike the true passed on entry.
			Counter.SetTotalPointImage( Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, false );

			// 戦闘メンバーの基本処理をすべて行う
			BattleMemberController.Loop();

			// Checked every frame; AdventureFinishPopUp returns at once after its static flag has
			// been set.
			AdventureFinishPopUp();

			// ステージクリア演出ループ処理
			if (clearLightFlag) {
				// クリア演出中はフラッシュと雲をカチャカチャする
				clearLightTime -= Time.deltaTime;
				// Example: at 60 fps each frame takes about 0.0167 off the 0.1 timer, so the flip
				// happens about every sixth frame.
				if (clearLightTime < 0) {
					clearLightTime	= clearLightCycle;	// 元に戻す
					// A 180 degree turn flips each flash on every tick, which gives the flicker;
					// flash 2 turns the opposite way.
					this.Find("ClearEffect/BigFlash1").transform.Rotate(0f, 0f, 180f);
					this.Find("ClearEffect/BigFlash2").transform.Rotate(0f, 0f, -180f);
					this.Find("ClearEffect/BigFlash3").transform.Rotate(0f, 0f, 180f);
				}

			    // 雲部分のループ処理
			    float[] posX = {0, -560, 550, -550, 550, -550, 550};
			    // Storm clouds 1 to 6 drift left at i*40 units per second and down at 300, so
			    // storm 3 moves 120 left per second. posX is read with index i, so its entry 0 is
			    // never used.
			    for (int i=1; i<=6; i++) {
			        this.Find("ClearEffect/Storm" + i).transform.localPosition = new UnityEngine.Vector3(
			            this.Find("ClearEffect/Storm" + i).transform.localPosition.x - i * 40 * Time.deltaTime,
			            this.Find("ClearEffect/Storm" + i).transform.localPosition.y - 300 * Time.deltaTime,
			            this.Find("ClearEffect/Storm" + i).transform.localPosition.z
			            );

			        // 下まで行ったら、上へ移動
			        if(this.Find("ClearEffect/Storm" + i).transform.localPosition.y < -720) {
			            // A cloud that passes below y -720 wraps to y 720 at its fixed x from
			            // posX, which alternates between 550 and -550 except for storm 1 at -560.
			            this.Find("ClearEffect/Storm" + i).transform.localPosition = new UnityEngine.Vector3(
			                posX[i],
			                720,
			                this.Find("ClearEffect/Storm" + i).transform.localPosition.z
			                );
			        }

			       // Sを回す
			       for (int m=0; m<70; m++) {
			           // Each Storm object needs at least 70 children, since GetChild(m) is called
			           // for m from 0 to 69; child m spins at 5*m degrees per second, so child 0
			           // stays still.
			           this.Find("ClearEffect/Storm" + i).transform.GetChild(m).Rotate(0, 0, Time.deltaTime * 5 * m);
			       }

			    }
			}

			// ドロップゴールド演出
			if (EnemyController.dropGoldFlag) {
				// Each EnemyController flag is cleared before it is acted on, so it triggers once.
				EnemyController.dropGoldFlag = false;
				DropGoldAnimation();
			}

			// ドロップ素材演出
			for (int i=1; i<=5; i++) {
				// dropMaterialFlag is read at indexes 1 to 5, so the array needs at least six
				// entries; each raised flag plays the drop for that material id, and several in
				// one frame all restart the same Drop/Material object.
				if (EnemyController.dropMaterialFlag[i]) {
					EnemyController.dropMaterialFlag[i] = false;
					DropMaterialAnimation(i);
				}
			}

			// ヒットポイントメータ表示反映
			if (EnemyController.hpMeterRefrashFlag) {
				EnemyController.hpMeterRefrashFlag = false;
				// The HP bar is scaled along x by GetHpPercent; the debug label shows left and max
				// HP on two lines.
				this.Find("enemyData/enemyHpMeter").transform.localScale = new Vector3(EnemyController.GetHpPercent(), 1f, 1);
				this.Find("debug/Debug_enemyHp").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(EnemyController.GetLeftHp(), 1) + "\n" + Counter.BigIntNumberFormat(EnemyController.GetMaxHp(), 1);
			}

			// EnemyController => 次の敵を表示
			if (EnemyController.waitingNextEnemy) {
				EnemyController.waitingNextEnemy = false;
				// Loads the next enemy after a kill, with its entrance animation.
				SetNextEnemy();
			}

			// ステージクリア
			if (EnemyController.waitingStageClear) {
				EnemyController.waitingStageClear = false;
				// Starts the clear overlay.
				StageClear();
			}

			// Runs after the flags above are handled, so any flag it raises this frame waits until
			// the next Loop.
			EnemyController.Loop();

			// Gets the running tap count and the bottom bar so it can judge tutorial progress.
			Tutorial.Loop(this.Find("Tutorial"), clickCount, Control.subLayouts["BottomButtons"]);

			// Updated last, after the steps above may have queued new tasks this frame.
			Sequencer.Update(Time.time);
		}

		// タップによる攻撃演出を行う
		public void TapAttack()
		{
			// No effect and no damage while noMoreAttack is set; EventStart sets it for the boss
			// intro and the last tween in TalkEnd clears it.
			if (EnemyController.noMoreAttack) {
				return;
			}

			// ボム演出をセット
			int usingNumber = 0;
			// Takes the first inactive bomb of the ten. If all ten are still active, the tap is
			// dropped completely, with no number, points or damage.
			for (int i=1; i<=10; i++) {
				if (!this.Find("DamageEffect/Bomb/Bomb" + i ).activeSelf) {
					this.Find("DamageEffect/Bomb/Bomb" + i ).GetComponent<TapAtackBombAnimation>().Init();
					usingNumber = i;
					break;
				}
			}
			if (usingNumber == 0) {
				return;
			}

			// ダメージ数字演出をセット
			for (int i=1; i<=10; i++) {
				// The number goes in the first free label slot of ten, placed at the chosen bomb.
				// If none is free, the number is skipped but the damage below still applies.
				if (!this.Find("DamageEffect/Damage/Damage" + i ).activeSelf) {
					string addNum = Counter.BigIntNumberFormat(BattleMemberController.GetTotalPPS(), 99);
					// Above a multiplier of 1 the label stacks three lines: the formatted PPS, a
					// times sign and the multiplier. At 500 PPS and multiplier 3 that is 500, ×,
					// 3.
					if (UserData.GetDoubleTapEffect() > 1) {
						addNum = addNum + "\n" + "×" + "\n" + UserData.GetDoubleTapEffect();
					}
					this.Find("DamageEffect/Damage/Damage" + i ).transform.localPosition = this.Find("DamageEffect/Bomb/Bomb" + usingNumber ).transform.localPosition;
					this.Find("DamageEffect/Damage/Damage" + i ).GetComponent<UILabel>().text = addNum;
					this.Find("DamageEffect/Damage/Damage" + i ).GetComponent<DamageNumberAnimation>().Init();
					break;
				}
			}

			// ポイント演出
			BigInteger equipDamage = BattleMemberController.GetTotalPPS() * UserData.GetDoubleTapEffect();
			// Tap damage is total PPS times the double-tap multiplier: 500 PPS at multiplier 3
			// gives 1500. The same amount goes to points, stored damage, the daily log and the
			// current enemy.
			Counter.AddTotalPoint(equipDamage);
			UserData.SetDamage(equipDamage);
			UserData.SaveDailyLog(equipDamage);
			EnemyController.AddDamage(equipDamage);

			Sound.TapAttackBomb();

		}

		// ステージセッティング
		public void SetStageImage()
		{
			// Restores progress on entry. It first spends stored damage (UserData.GetDamage) on
			// the ordinary enemies in order, then registers whichever enemy is now current and
			// sets the HP bar. Ordinary enemies sit at indexes 0 to Length-2, and the last index
			// is the boss.
			StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

			// 背景の差し替え
			this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

			// Hides any drop icon left over from the previous visit.
			Hide("Drop/Gold");
			Hide("Drop/Material");


			// 現在のステージ状態を調べて、敵とステージとドロップアイテムと進行状態を切り替える
			int currentEnemyNumber = UserData.GetClearEnemyCount();

			// 倒していない敵の数 > 0 の時
			if (currentEnemyNumber < nowStageData.enemy.Length -1 ) {
				// Each pass re-reads the cleared count and damage, because the calls below change
				// both. Example with enemy HP 100, 200 and a boss, and damage 350: enemy 0 falls
				// and damage becomes 250. Enemy 1 is at Length-2, so its 200 <= 250 sets damage to
				// 200 - 5*PPS and leaves the last ordinary enemy alive. With damage 250 instead,
				// 200 > 150 stops the loop.
				for (int i=currentEnemyNumber; i<=nowStageData.enemy.Length-2;  i++) {
					BigInteger damage = UserData.GetDamage();
					int currentID = UserData.GetClearEnemyCount();
					// When the enemy's HP is above the stored damage, this enemy cannot be
					// finished, so the damage stays as partial damage on it.
					if (nowStageData.enemy[currentID].hp > damage) {
						// もうダメージ部分の空き容量はない
						break;
					} else if (currentID != nowStageData.enemy.Length - 2) {
						// ダメージ部分に空きがあるとき
						UserData.UpClearEnemyCount();
						// Awards the beaten enemy's treasure and takes its HP off the damage.
						// Emptying enemyMaxHp makes the next enemy's HP be saved fresh further
						// down.
						UserData.GetEnemyTreasure( nowStageData.enemyTreasure[currentID] );
						UserData.SetDamageMinus( nowStageData.enemy[currentID].hp );		// ダメージ部分から敵のHP分を引く
						PlayerPrefs.SetString("enemyMaxHp", string.Empty);
					} else {
						// 最後の敵を倒した時のダメージ設定
						UserData.SetDamageFree( nowStageData.enemy[currentID].hp - (BattleMemberController.GetTotalPPS() * 5) );
						break;
					}
				}

				Sound.TestBGM();
			} else {
				// 半端にダメージあるとき、
				BigInteger currentDamage = UserData.GetDamage();
				// Boss case: enemyMaxHp holds the current enemy's max HP as a decimal string, and
				// an empty key is treated as 0.
				BigInteger currentMaxDamage = new BigInteger(PlayerPrefs.GetString("enemyMaxHp", string.Empty) == string.Empty ? "0" : PlayerPrefs.GetString("enemyMaxHp", string.Empty));
				// With no saved max, the stage data's HP is the cap; otherwise the saved value is.
				// Damage at or above the cap drops to cap minus 5*PPS, so a cap of 1000 at 50 PPS
				// leaves damage at 750.
				if (currentMaxDamage == 0) {
					if (nowStageData.enemy[currentEnemyNumber].hp <= currentDamage) {
						// 最後の敵を倒した時のダメージ設定
						UserData.SetDamageFree(nowStageData.enemy[currentEnemyNumber].hp - (BattleMemberController.GetTotalPPS() * 5));
					}

				} else {
					if (currentMaxDamage <= currentDamage) {
						UserData.SetDamageFree( currentMaxDamage - (BattleMemberController.GetTotalPPS() * 5) );
					}

				}

				Sound.BossBGM();
			}

			// ウェルカムボーナスがあるとき、表示する
			if (!UserData.welcomeGot && (UserData.welcomeGold != 0)) {
				// ViewWelcomeWindow sets welcomeGot and zeroes welcomeGold, so a given bonus shows
				// the window only once.
				ViewWelcomeWindow();
			}


			// 現在のステージ状態を調べて、敵とステージとドロップアイテムと進行状態を切り替える
			currentEnemyNumber = UserData.GetClearEnemyCount();
			Debuger.DisplayMini(this.Find("debug/Debug_Stage"));

			// 倒していない敵の数 > 0 の時
			if (currentEnemyNumber < nowStageData.enemy.Length -1 ) {
				// The cleared count was read again above because the spending loop may have moved
				// it forward.
				EnemyController.IsBoss = false;

				// ステージに君臨している敵の登録
				EnemyController.SetNewEnemy( nowStageData.enemy[currentEnemyNumber] );

				// Treasure is set only when no max HP was saved, meaning the enemy is newly
				// reached rather than resumed. The saved value is then overwritten with this
				// enemy's HP.
				if (PlayerPrefs.GetString("enemyMaxHp", string.Empty) == string.Empty) {
					// ローカルに保存していなかった時のみ、倒した敵から頂いたアイテムを該当ステージに登録
					EnemyController.SetTreasure( nowStageData.enemyTreasure[currentEnemyNumber] );
				}

				// The LeftCount label set next shows Length - current - 1, so 5 enemies with 1
				// cleared shows 3.
				PlayerPrefs.SetString("enemyMaxHp", nowStageData.enemy[currentEnemyNumber].hp.ToString() );

				// 左下の倒すまでのカウントセット
				this.Find("enemyData/LeftCount").GetComponent<UILabel>().text = string.Empty + (nowStageData.enemy.Length - currentEnemyNumber -1);

				// 画面要素の状態を変更
				Show("enemyData/LeftCount");
				Show("enemyData/text");		// あと

				Sound.TestBGM();
			} else {
				// ボスの場合の処理
				if (PlayerPrefs.GetString("enemyMaxHp", string.Empty) == string.Empty) {
					// A boss resumed mid-fight keeps its saved max HP; the key is filled from
					// stage data only when it is empty.
					PlayerPrefs.SetString("enemyMaxHp", nowStageData.enemy[currentEnemyNumber].hp.ToString() );
				}

				// ステージに君臨している敵の登録
				EnemyController.IsBoss = true;
				EnemyController.SetNewEnemy( nowStageData.enemy[currentEnemyNumber] );

				// 画面要素の状態を変更
				Hide("enemyData/LeftCount");
				Hide("enemyData/text");		// あと

				Sound.BossBGM();
			}

			// 敵データ
			this.Find("enemyData/enemyHpMeter").transform.localScale = new Vector3(EnemyController.GetHpPercent(), 1f, 1);
		}

		// 次のステージの移行
		public void SetNextEnemy()
		{
			// Moves to the current enemy after a kill or stage change. It zeroes stored damage,
			// registers the enemy with its entrance animation, and for the boss loads the boss
			// picture into the talk panel and starts the stage's event.
			StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();
			Debuger.DisplayMini(this.Find("debug/Debug_Stage"));
			// Zeroing damage first gives the next enemy full HP, whatever overkill the last one
			// took.
			UserData.SetDamageFree(0);

			// 現在のステージ状態を調べて、敵とステージとドロップアイテムと進行状態を切り替える
			int currentEnemyNumber = UserData.GetClearEnemyCount();

			// 倒していない敵の数 > 0 の時
			if (currentEnemyNumber < nowStageData.enemy.Length -1 ) {
				if (PlayerPrefs.GetString("enemyMaxHp", string.Empty) == string.Empty) {
					PlayerPrefs.SetString("enemyMaxHp", nowStageData.enemy[currentEnemyNumber].hp.ToString() );
				}

				// ステージに君臨している敵の登録
				EnemyController.IsBoss = false;
				EnemyController.SetNewEnemyWidthAnimatin( nowStageData.enemy[currentEnemyNumber] );

				// 左下の倒すまでのカウントセット
				this.Find("enemyData/LeftCount").GetComponent<UILabel>().text = string.Empty + (nowStageData.enemy.Length - currentEnemyNumber -1);

				// 画面要素の状態を変更
				Show("enemyData/LeftCount");
				Show("enemyData/text");		// あと

				// Unlike SetStageImage, this always sets the treasure, because here the enemy is
				// always newly reached.
				EnemyController.SetTreasure( nowStageData.enemyTreasure[currentEnemyNumber] );
				Sound.TestBGM();
			} else {
				// ボスの場合の処理
				if (PlayerPrefs.GetString("enemyMaxHp", string.Empty) == string.Empty) {
					PlayerPrefs.SetString("enemyMaxHp", nowStageData.enemy[currentEnemyNumber].hp.ToString() );
				}

				// ステージに君臨している敵の登録
				EnemyController.IsBoss = true;
				EnemyController.SetNewEnemyWidthAnimatin( nowStageData.enemy[currentEnemyNumber] );

				// 画面要素の状態を変更
				Hide("enemyData/LeftCount");
				Hide("enemyData/text");		// あと

				// 敵背景画像Y位置
				float[] pos = {0, -92, 261, 196, 196, 16, 131, 131, 167, 210, 246, 325, 203, 203, 290, 52, 297, 218, 261, 31, 16, -63, 203, 124, 167, 189, 211, 153, 218, 326, -7, 228};	// Y座標
				// pos holds one talk-panel Y offset per stage id. It has 32 entries, for ids 0 to
				// 31, and is read by GetPlayingStageId. EventStart then plays the boss intro.
				this.Find("Event/Talk/enemy").GetComponent<UITexture>().mainTexture = Resources.Load( "Scenes/Top/Images/Enemy/" + nowStageData.enemy[currentEnemyNumber].imageFileName ) as Texture2D;
				this.Find("Event/Talk/enemy").transform.localPosition = new Vector3(345f, pos[UserData.GetPlayingStageId()], 0f);

				// イベント開始
				EventStart();
			}
		}

		// ステージクリア時の処理
		public void StageClear()
		{
			// Fills the clear overlay from UserData.clearStageData: counters at zero, up to ten
			// boxes with sprites chosen by bonus type. StageClearAnimation then opens them, and a
			// tween there enables taps again.
			clearLightFlag = true;		// 雷演出のループ処理の有効

			// 次のステージを読み込めないようにクリックを無効にする
			clearEffectClickEnable = false;

			StageSetting.RealStageData nowStageData = UserData.clearStageData;

			// ファンファーレ
			dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "stageclear", "stage" + UserData.clearStageNumber);
			// Sends an analytics event named after the cleared stage number before the clear sound
			// plays.
			Sound.StageClear();

			// 演出の初期化
			this.Find("ClearEffect/Gold").GetComponent<UILabel>().text = Counter.BigIntNumberFormat("0", 1);
			this.Find("ClearEffect/GetMaterial1").GetComponent<UILabel>().text = "0";
			this.Find("ClearEffect/GetMaterial2").GetComponent<UILabel>().text = "0";
			this.Find("ClearEffect/GetMaterial3").GetComponent<UILabel>().text = "0";
			this.Find("ClearEffect/GetMaterial4").GetComponent<UILabel>().text = "0";
			this.Find("ClearEffect/GetMaterial5").GetComponent<UILabel>().text = "0";

			for (int i=0; i<10; i++) {
				Hide("ClearEffect/flash" + (i+1));
				Hide("ClearEffect/Drop" + (i+1));

				// Box slots past clearBonus.Length are hidden: with three bonuses, slots 1 to 3
				// show and 4 to 10 hide. Flash and drop sprites start hidden in every slot.
				if (i >= nowStageData.clearBonus.Length) {
					Hide("ClearEffect/treasureBox" + (i+1));
					Hide("ClearEffect/kirakira" + (i+1));
					Hide("ClearEffect/treasureBoxLight" + (i+1));
				} else {
					Show("ClearEffect/treasureBox" + (i+1));
					Show("ClearEffect/kirakira" + (i+1));
					Show("ClearEffect/treasureBoxLight" + (i+1));
					this.Find("ClearEffect/treasureBox" + (i+1)).transform.localScale = new Vector3(1, 1, 1);

					// Gold and Material3 share the treasureBox3 sprite. An unknown type leaves the
					// slot's earlier sprites in place.
					switch (nowStageData.clearBonus[i].type) {
						case StageSetting.TreasureType.Gold:
							this.Find("ClearEffect/treasureBox" + (i+1)).GetComponent<UISprite>().spriteName = "treasureBox3";
							this.Find("ClearEffect/Drop" + (i+1)).GetComponent<UISprite>().spriteName = "Drop_Gold";
							break;
						case StageSetting.TreasureType.Material1:
							this.Find("ClearEffect/treasureBox" + (i+1)).GetComponent<UISprite>().spriteName = "treasureBox1";
							this.Find("ClearEffect/Drop" + (i+1)).GetComponent<UISprite>().spriteName = "Drop_Material1";
							break;
						case StageSetting.TreasureType.Material2:
							this.Find("ClearEffect/treasureBox" + (i+1)).GetComponent<UISprite>().spriteName = "treasureBox2";
							this.Find("ClearEffect/Drop" + (i+1)).GetComponent<UISprite>().spriteName = "Drop_Material2";
							break;
						case StageSetting.TreasureType.Material3:
							this.Find("ClearEffect/treasureBox" + (i+1)).GetComponent<UISprite>().spriteName = "treasureBox3";
							this.Find("ClearEffect/Drop" + (i+1)).GetComponent<UISprite>().spriteName = "Drop_Material3";
							break;
						case StageSetting.TreasureType.Material4:
							this.Find("ClearEffect/treasureBox" + (i+1)).GetComponent<UISprite>().spriteName = "treasureBox4";
							this.Find("ClearEffect/Drop" + (i+1)).GetComponent<UISprite>().spriteName = "Drop_Material4";
							break;
						case StageSetting.TreasureType.Material5:
							this.Find("ClearEffect/treasureBox" + (i+1)).GetComponent<UISprite>().spriteName = "treasureBox5";
							this.Find("ClearEffect/Drop" + (i+1)).GetComponent<UISprite>().spriteName = "Drop_Material5";
							break;
						default:
							break;
					}
				}
			}
			// Shown only after every slot is set, so the overlay never appears half-filled.
			Show("ClearEffect");

			Sound.Fanfare();

			// 宝箱を開ける演出
			StageClearAnimation();
		}

		// ウェルカムウィンドウを開く
		private void ViewWelcomeWindow()
		{
			// welcomeGot is set first, and welcomeGold is zeroed after the labels are filled,
			// which keeps SetStageImage from showing the window again. Materials are read at
			// indexes 1 to 5.
			UserData.welcomeGot = true;

			Find("Welcome/Gold").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(UserData.welcomeGold , 1);
			Find("Welcome/GetMaterial1").GetComponent<UILabel>().text = string.Empty + UserData.welcomeMaterial[1];
			Find("Welcome/GetMaterial2").GetComponent<UILabel>().text = string.Empty + UserData.welcomeMaterial[2];
			Find("Welcome/GetMaterial3").GetComponent<UILabel>().text = string.Empty + UserData.welcomeMaterial[3];
			Find("Welcome/GetMaterial4").GetComponent<UILabel>().text = string.Empty + UserData.welcomeMaterial[4];
			Find("Welcome/GetMaterial5").GetComponent<UILabel>().text = string.Empty + UserData.welcomeMaterial[5];
			UserData.welcomeGold = 0;

			// Hours are GetAutoAttackTime divided by 3600 as a float: 7200 shows as 2 and 5400 as
			// 1.5.
			Find("Welcome/text").GetComponent<UILabel>().text = "您不在时也会" + (UserData.GetAutoAttackTime() / 3600f) + "小时一直战斗。~";

			Show("Welcome");
		}

		// カクサンブーストのウィンドウを開く
		private void OpenKakusanWindow()
		{

			// Either the share button or an explanatory text is shown, depending on
			// UserData.IsKakusanEnable.
			if (UserData.IsKakusanEnable()) {
				Show("Kakusan/Kakusan_Button");
				Hide("Kakusan/Kakusan_text");
			} else {
				Show("Kakusan/Kakusan_text");
				Hide("Kakusan/Kakusan_Button");
			}

			Show("Kakusan");
		}

		// かくさん
		private void Kakusan_Now()
		{
			// 拡散行動済みカウントアップ
			UserData.SetKakusanBoost();

			// 拡散秒間内容のテキスト
			string kakusanText = "秒间";
			// The share text shows 10^(digits-1) of total PPS, with larger values using the count
			// units in the labels. For example 3456 has 4 digits and gives 1000, and any PPS of 16
			// or more digits uses the 16-digit label.
			switch	(BattleMemberController.GetTotalPPS().ToString().Length)
			{
			    case 1: kakusanText += "1"; break;
			    case 2: kakusanText += "10";break;
			    case 3: kakusanText += "100";break;
			    case 4: kakusanText += "1000";break;
			    case 5: kakusanText += "1万";break;
			    case 6: kakusanText += "10万";break;
			    case 7: kakusanText += "100万";break;
			    case 8: kakusanText += "1000万";break;
			    case 9: kakusanText += "1亿";break;
			    case 10: kakusanText += "10亿";break;
			    case 11: kakusanText += "100亿";break;
			    case 12: kakusanText += "1000亿";break;
			    case 13: kakusanText += "1兆";break;
			    case 14: kakusanText += "10兆";break;
			    case 15: kakusanText += "100兆";break;
			    case 16: kakusanText += "1000兆";break;
			    default: kakusanText += "1000兆";break;
			}
			
			kakusanText += "ゴールド稼いで女の子達がドラゴンをフルボッコ♪。"
				+ "Android無料アプリ「ドラゴンクリッカー」"
			    + " https://store.example/apps/details?id=example.app&referrer=utm_source%3DkakusanBoost%26utm_medium%3DkakusanBoost%26utm_content%3DkakusanBoost";

			// boost ボタンがpauseで裏に行ってもpauseしないようにする
			MainScript.antiOnPauseQuit = true;
			// photoAppShareIntent
			dornetroUnityPlugin2.sendPlaneTextIntent(kakusanText);

			// ab event
			dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "boost", "");

			// Calling SetKakusanTreasure right after the share shows the reward chest if UserData
			// now reports one.
			Hide("Kakusan");
			SetKakusanTreasure();
		}

		// 拡散した後のボーナス品
		private void SetKakusanTreasure()
		{
			// Returns without touching the overlay when no reward is pending. Otherwise it resets
			// the gold position and box scale left by a previous KakusanTreasureBoxAnimation
			// before showing the chest.
			if (!UserData.IsKakusanBoostTreasure()) {
				return;
			}

			Hide("KakusanTreasure/flash");
			Hide("KakusanTreasure/Gold");
			this.Find("KakusanTreasure/Gold").transform.localPosition = new Vector3(0, 0, 0);
			this.Find("KakusanTreasure/TreasureBox").transform.localScale = new Vector3(1, 1, 1);

			Show("KakusanTreasure/TreasureBox");
			Show("KakusanTreasure");
		}

		// かくさん
		private void KakusanGet()
		{
			// trueの場合、pauseしないため。解除
			MainScript.antiOnPauseQuit = false;

			// お宝をゲット
			UserData.GetKakusanBoostTreasure();

			// オープンアニメーション
			KakusanTreasureBoxAnimation();
		}

		// マオウを倒した後の処理
		private void ClearStage30()
		{
			// 最終ステージに31ステージを追加する
			int gameClearCount = UserData.GetGameClearCount();

			// Branches on the game clear count. At 0 the first ending plays, and Ending1End raises
			// the count and moves on. At 1 or more the next stage's background and enemy load at
			// once.
			if (gameClearCount == 0) {
				Ending1Event();
			} else if (gameClearCount == 1) {
				// ステージ31へ
				Hide("ClearEffect");

				StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

				// 背景の差し替え
				this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

				SetNextEnemy();
			} else {
				// 通常ステージ
				Hide("ClearEffect");

				StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

				// 背景の差し替え
				this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

				SetNextEnemy();
			}
		}

		// 魔王を倒した後の処理
		private void ClearStage31()
		{
			// 最終ステージに32ステージを追加する
			int gameClearCount = UserData.GetGameClearCount();

			// With a clear count of 1, the second ending plays and Ending2End raises the count.
			// Otherwise the count is raised here before the next stage loads.
			if (gameClearCount == 1) {
				gameClearCount ++;
				Ending2Event();
			} else {
				// 通常ステージ
				Hide("ClearEffect");
				UserData.SetGameClearCountUp();

				StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

				// 背景の差し替え
				this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

				SetNextEnemy();
			}
		}

		// アドベンチャー終了ポップアップ表示
		private void AdventureFinishPopUp() {

			// Shows the adventure-end popup at most once while the static flag stays set; this
			// class never clears it. It also waits until an adventure is running and its finish
			// time is not later than Utils.GetUnixTime.
			if (adventurePopUpDisplayed) {
				return;
			}
			if (!UserData.IsAdventuring()) {
				return;
			}
			if (UserData.GetAdventureFinishTime() > Utils.GetUnixTime()) {
				return;
			}

			// 表示フラグ
			adventurePopUpDisplayed = true;

			Show("AdventureEnd");
		}

		/**********************************/
		//　イベント
		/**********************************/

		// イベント始動
		public void EventStart()
		{
			// ゲームをクリア済みなら処理なし

			// ただし、32をプレイ中ならイベントを起こす。31なら、イベントを起こす
			if ((UserData.GetGameClearCount() == 1) && (UserData.GetPlayingStageId() != 31)) {
				// Events play while the clear count is 0. At count 1 they play only on stage 31,
				// and from count 2 on never.
				return;
			}

			// 31エース討伐後、イベントは起こさない
			if (UserData.GetGameClearCount() > 1) return;

			// Stays set through the whole talk and is cleared only at the end of the battle-start
			// animation in TalkEnd.
			EnemyController.noMoreAttack = true;	// 攻撃を狩り取る処理
			Sound.BossWarning();

			AdManager
				adm =AdManager.GetInstance();
			// Hides all ads while the event covers the screen; TalkEnd and the end routines show
			// the icon ad again when ads are on.
			adm.HideAll();

			Hide("Tutorial");
			// 画面の初期化
			Hide("Event/BattleStart");
			Hide("Event/Talk");
			Hide("Event/Title");

			// データをセット
			EventSetting.EventSettingBase nowEvent = EventSetting.eventSetting[UserData.GetPlayingStageId()];

			// eventSetting is indexed by the playing stage id, the same index EventNextLine uses
			// for ordinary stage talks.
			Find("Event/Title/Event_Title/title1").GetComponent<UILabel>().text = nowEvent.title1;
			Find("Event/Title/Event_Title/title2").GetComponent<UILabel>().text = nowEvent.title2;
			// Both start at zero alpha so the tweens below fade them in from nothing.
			Find("Event/Title/Event_Title").GetComponent<UISprite>().alpha = 0f;
			Find("Event/Title/alpha_gray").GetComponent<UISprite>().alpha = 0f;

			// タイトル画面をカクカク動かせる
			Show("Event");
			Show("Event/Title");
			Show("Event/Title/Event_Title");
			Sound.StoryBGM();

			// その画面をフェードイン(0.3s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 0.3f, 0f, 1f,
				(r) => {
					// r runs 0 to 1 over 0.3 seconds, fading in the gray backdrop that also takes
					// the taps for EventNextLine.
					Find("Event/Title/alpha_gray").GetComponent<UISprite>().alpha = r;
				},
				() => {},
				"default"
			);

			// 待ち時間(0.5s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 0.5f, 0f, 1f,
				(r) => {

				},
				() => {},
				"default"
			);

			// タイトルをカクカク動かす(1s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 1f, 0f, 1f,
				(r) => {
					// Steps in the TitleAnimation chain: fade in 0.3 s, hold 0.5 s, title in 1 s,
					// hold 2 s, title out 1 s, hold 0.5 s, then the talk opens.
					Find("Event/Title/Event_Title").GetComponent<UISprite>().alpha = r;
				},
				() => {},
				"default"
			);

			// 待ち時間(2s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 2f, 0f, 1f,
				(r) => {

				},
				() => {},
				"default"
			);

			// タイトルをフェードアウト（１s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 1f, 1f, 0f,
				(r) => {
					Find("Event/Title/Event_Title").GetComponent<UISprite>().alpha = r;
				},
				() => {},
				"default"
			);

			// 待ち時間(0.5s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 0.5f, 0f, 1f,
				(r) => {

				},
				() => {

					// トークを表示する前に、交渉閣僚を消す
					Hide("Event/Talk/CharlotteBase");
					Hide("Event/Talk/MinamiBase");
					Hide("Event/Talk/enemy");
					Hide("Event/Talk/textEnemy");
					Hide("Event/Talk/textGirl");

					// こまど専用切り替え
					Hide("Event/Talk/Komado");
					Hide("Event/Talk/Komado/CharlotteBase");
					Hide("Event/Talk/Komado/MinamiBase");

					// トークに必要な閣下を出現させる
					Show("Event/Talk/Event_Window");
					Show("Event/Talk");

					talkMode = true;	// トークが発生しているため、クリックイベント有効
					// eventLine restarts at 0 and EventNextLine is called directly, so the first
					// line appears without a tap.
					eventLine = 0;
					EventNextLine();	// 最初のセリフから表示する
				},
				"default"
			);
		}

		// テキスト送り
		public void EventNextLine()
		{
			// Shows one talk line per call and moves eventLine on. When the lines run out, it
			// calls the end routine of the first set flag in the order opening, ending 1, ending
			// 2, and otherwise TalkEnd.
			if (!talkMode) {
				return;
			}

			AdManager
				adm =AdManager.GetInstance();
			adm.HideAll();

			// The new instance is replaced in every branch below.
			EventSetting.EventSettingBase nowEvent = new EventSetting.EventSettingBase();
			if (eventOpening) {
				nowEvent = EventSetting.opening;
			} else if (eventEnding1) {
				nowEvent = EventSetting.ending1;
			} else if (eventEnding2) {
				nowEvent = EventSetting.ending2;
			} else {
				// 現在のイベントを所得して、
				nowEvent = EventSetting.eventSetting[UserData.GetPlayingStageId()];
			}

			// 該当行が存在しない時は終了
			if (nowEvent.talk.Length <= eventLine) {
				if (eventOpening) {
					OpeningEnd();
				} else if (eventEnding1) {
					Ending1End();
				} else if (eventEnding2) {
					Ending2End();
				} else {
					TalkEnd();
				}
				return;
			}

			// ", " で分割して、各要素に設置
			string[] line = nowEvent.talk[eventLine].Split( new char[]{','} );

			// 表示キャラクター
			switch (line[0].Replace(" ", string.Empty)) {
				// Each line is comma-separated: speaker, first girl's face, second girl's face,
				// size keyword, text. Spaces are stripped from the first four fields only. A line
				// with fewer than five fields throws when line[3] or line[4] is read, and text
				// after a fifth comma is not shown.
				case "minami":
					// Both girls' faces are updated for either girl speaking, and both bases are
					// shown.
					Find("Event/Talk/MinamiBase/MinamiFace").GetComponent<UISprite>().spriteName = "Event_Minami_" + line[1].Replace(" ", string.Empty);
					Find("Event/Talk/CharlotteBase/CharlotteFace").GetComponent<UISprite>().spriteName = "Event_Charlotte_" + line[2].Replace(" ", string.Empty);
					Show("Event/Talk/MinamiBase");
					Show("Event/Talk/CharlotteBase");
					Hide ("Event/Talk/enemy");

					// こまど
					Find("Event/Talk/Komado/MinamiBase/MinamiFace").GetComponent<UISprite>().spriteName = "Event_Minami_" + line[1].Replace(" ", string.Empty);
					// The Komado panel shows only the speaking girl's face.
					Hide ("Event/Talk/Komado/CharlotteBase");
					Show("Event/Talk/Komado/MinamiBase");
					Show("Event/Talk/Komado");
					// こまど
					Hide ("Event/Talk/textEnemy");
					Show ("Event/Talk/textGirl");
					break;
				case "charlotte":
					Find("Event/Talk/MinamiBase/MinamiFace").GetComponent<UISprite>().spriteName = "Event_Minami_" + line[1].Replace(" ", string.Empty);
					Find("Event/Talk/CharlotteBase/CharlotteFace").GetComponent<UISprite>().spriteName = "Event_Charlotte_" + line[2].Replace(" ", string.Empty);
					Show("Event/Talk/MinamiBase");
					Show("Event/Talk/CharlotteBase");
					Hide ("Event/Talk/enemy");
					// こまど
					Find("Event/Talk/Komado/CharlotteBase/CharlotteFace").GetComponent<UISprite>().spriteName = "Event_Charlotte_" + line[2].Replace(" ", string.Empty);
					Show("Event/Talk/Komado/CharlotteBase");
					Hide ("Event/Talk/Komado/MinamiBase");
					Show("Event/Talk/Komado");
					// こまど
					Hide ("Event/Talk/textEnemy");
					Show ("Event/Talk/textGirl");
					break;
				case "enemy":
					// For the enemy speaker the girls and the Komado panel are hidden and the
					// enemy text label is used.
					Hide("Event/Talk/MinamiBase");
					Hide("Event/Talk/CharlotteBase");
					Show ("Event/Talk/enemy");

					// こまど
					Hide ("Event/Talk/Komado");
					// こまど
					Show ("Event/Talk/textEnemy");
					Hide ("Event/Talk/textGirl");
					break;
				// An unknown speaker leaves the panels as the previous line set them.
				default:
					break;
			}

			// 文字の大きさ
			switch (line[3].Replace(" ", string.Empty)) {
				// Keywords set both labels to 90, 60 or 40; an unknown keyword keeps the previous
				// size.
				case "big2":
					Find("Event/Talk/textEnemy").GetComponent<UILabel>().fontSize = 90;
					Find("Event/Talk/textGirl").GetComponent<UILabel>().fontSize = 90;
				break;
				case "big":
					Find("Event/Talk/textEnemy").GetComponent<UILabel>().fontSize = 60;
					Find("Event/Talk/textGirl").GetComponent<UILabel>().fontSize = 60;
				break;
				case "normal":
					Find("Event/Talk/textEnemy").GetComponent<UILabel>().fontSize = 40;
					Find("Event/Talk/textGirl").GetComponent<UILabel>().fontSize = 40;
				break;
				case "small":
					Find("Event/Talk/textEnemy").GetComponent<UILabel>().fontSize = 40;
					Find("Event/Talk/textGirl").GetComponent<UILabel>().fontSize = 40;
				break;
				default:
					break;
			}

			// テキスト本文
			Find("Event/Talk/textEnemy").GetComponent<UILabel>().text = line[4];
			// Both labels get the text; the speaker switch above decided which one is visible.
			Find("Event/Talk/textGirl").GetComponent<UILabel>().text = line[4];

			// Advanced after drawing, so the next tap reads the following line.
			eventLine ++;
		}

		// テキスト送りの終了
		public void TalkEnd()
		{
			// Ends a boss intro: closes the talk, shows the battle-start banner and plays its
			// animation.
			talkMode = false;

			// 画面の初期化
			Hide("Event/Talk");

			// カウントダウン表示
			Find("Event/BattleStart").transform.localScale = new Vector3(1, 0, 1);
			// The banner starts at zero height and full alpha, ready for the first tween to grow
			// it.
			Find("Event/BattleStart").GetComponent<UISprite>().alpha = 1f;
			Show("Event/BattleStart");
			Sound.BossBGM();
			Sound.BossBattleStart();

			if (!UserData.GetOffAdFlag()) {
				AdManager
					adm =AdManager.GetInstance();
				adm.ShowSelect( "IMobileIconAd_top"
				);
			}

			//  フェードインさせて、ボスBGMで戦闘開始
			AnimUtils.AddTweenTask("battleStartAnimation", Easing.Linear, Time.time, 0.5f, 0f, 1f,
				(r) => {
					// Over 0.5 s the gray backdrop fades out as the banner grows from zero height
					// to full.
					Find("Event/Title/alpha_gray").GetComponent<UISprite>().alpha = 1 - r;
					Find("Event/BattleStart").transform.localScale = new Vector3(1, r, 1);
				},
				() => {},
				"default"
			);

			// Holds the banner for 0.6 s.
			AnimUtils.AddTweenTask("battleStartAnimation", Easing.Linear, Time.time, 0.6f, 0f, 1f,
				(r) => {

				},
				() => {},
				"default"
			);

			AnimUtils.AddTweenTask("battleStartAnimation", Easing.QuadraticIn, Time.time, 0.5f, 0f, 1f,
				(r) => {
					Find("Event/BattleStart").GetComponent<UISprite>().alpha = 1 - r;
					// The banner then grows to 1 + 100 = 101 times its size while fading out over
					// 0.5 s.
					Find("Event/BattleStart").transform.localScale = new Vector3(1+(r*100), 1+(r*100), 1+(r*100));
				},
				() => {
					// ダメージポイントリセット
					UserData.SetDamageFree(0);

					// タップを許可
					EnemyController.noMoreAttack = false;
					// noMoreAttack is cleared and status set back to Normal only here, after
					// damage was zeroed, so the boss starts at full HP.
					EnemyController.status = EnemyController.EnemyStatus.Normal;

				},
				"default"
			);

		}

		// ステージクリア演出の開始
		public void StageClearAnimation()
		{
			// After a 2 s delay every box starts opening at once, each under its own task name
			// openTreasure plus its slot number: squash to 0.6 height over 0.3 s, pop the flash
			// and drop icon over 0.1 s, then fade the flash and fill the reward labels. The first
			// box to finish also enables taps.
			StageSetting.RealStageData nowStageData = UserData.clearStageData;

			// 2秒遅れて、実行することで、マオウのクリアアニメーションを邪魔しない
			AnimUtils.AddTweenTask("StageClearAnimation", Easing.Linear, Time.time, 2f, 0f, 1f,
				(r) => {

				},
				() => {

					// 上から順に宝箱を開けていく
					Sound.OpenTreasureBox();
					for (int i=1; i<=nowStageData.clearBonus.Length; i++) {
						// i_copy gives each callback its own slot number; a callback capturing the
						// for-loop variable i would see its final value.
						int i_copy = i;
						// A bottom pivot makes the y-scale squash toward the box's base.
						Find("ClearEffect/treasureBox" + i_copy).GetComponent<UISprite>().pivot = UIWidget.Pivot.Bottom;
						// 開ける
						AnimUtils.AddTweenTask("openTreasure" + i_copy, Easing.Linear, Time.time, 0.3f, 1f, 0.6f,
							(r) => {
									Find("ClearEffect/treasureBox" + i_copy).transform.localScale = new Vector3(1, r, 1);

							},
							() => {
								Find("ClearEffect/flash" + i_copy).GetComponent<UISprite>().alpha = 0;
								Find("ClearEffect/flash" + i_copy).SetActive(true);
								Find("ClearEffect/Drop" + i_copy).GetComponent<UISprite>().alpha = 0;
								Find("ClearEffect/Drop" + i_copy).SetActive(true);
							},
							"default"
						);

						// アニメ開いた後にフラッシュを表示
						AnimUtils.AddTweenTask("openTreasure" + i_copy, Easing.Linear, Time.time, 0.1f, 0.00001f, 1f,
							(r) => {
								// While r is below 0.2, 0.6 + r springs the box back toward 0.8
								// height during the pop.
								if (r<0.2f) Find("ClearEffect/treasureBox" + i_copy).transform.localScale = new Vector3(1, 0.6f+r, 1);
								Find("ClearEffect/flash" + i_copy).transform.localScale = new Vector3(r, r, r);
								Find("ClearEffect/flash" + i_copy).GetComponent<UISprite>().alpha = r;
								Find("ClearEffect/Drop" + i_copy).transform.localScale = new Vector3(r, r, r);
								Find("ClearEffect/Drop" + i_copy).GetComponent<UISprite>().alpha = r;
							},
							() => {
								// The box and its light are hidden once the drop icon has fully
								// appeared.
								Find("ClearEffect/treasureBox" + i_copy).SetActive(false);
								Find("ClearEffect/treasureBoxLight" + i_copy).SetActive(false);
							},
							"default"
						);

						// 0.3秒後にだんだん光を消して、所得数表示
						AnimUtils.AddTweenTask("openTreasure" + i_copy, Easing.Linear, Time.time, 0.1f, 1f, 0f,
							(r) => {
								Find("ClearEffect/flash" + i_copy).GetComponent<UISprite>().alpha = r;
							},
							() => {
								Find("ClearEffect/flash" + i_copy).SetActive(false);

								// Labels come from UserData.clearBonusGold and
								// clearBonusmaterial[1..5], not from the boxes.
								Find("ClearEffect/Gold").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(UserData.clearBonusGold ,1);
								Find("ClearEffect/GetMaterial1").GetComponent<UILabel>().text = string.Empty + UserData.clearBonusmaterial[1];
								Find("ClearEffect/GetMaterial2").GetComponent<UILabel>().text = string.Empty + UserData.clearBonusmaterial[2];
								Find("ClearEffect/GetMaterial3").GetComponent<UILabel>().text = string.Empty + UserData.clearBonusmaterial[3];
								Find("ClearEffect/GetMaterial4").GetComponent<UILabel>().text = string.Empty + UserData.clearBonusmaterial[4];
								Find("ClearEffect/GetMaterial5").GetComponent<UILabel>().text = string.Empty + UserData.clearBonusmaterial[5];
								// ここからクリックを受け付ける
								clearEffectClickEnable = true;
							},
							"default"
						);
					}

				},
				"default"
			);
		}

		// ドロップジェム演出
		public void DropGoldAnimation()
		{
			// 横にずれてから、上に飛んで、放物線を描いて入る
			this.Find("Drop/Gold").transform.localPosition = new Vector3(0, 140, 0);
			// Gold starts at y 140 and is shown before its tweens begin.
			Show("Drop/Gold");

			AnimUtils.AddTweenTask("DropGold", Easing.OutBounce, Time.time, 1, 140, 0,
				(r) => {
					// DropGold tasks move y from 140 to 0 with a bounce over 1 s, then from 0 to
					// 420 with quintic easing, hiding the icon at the end.
					this.Find("Drop/Gold").transform.localPosition = new Vector3(this.Find("Drop/Gold").transform.localPosition.x, r , 0);
				},
				() => {

				},
				"default"
				);

			// DropGoldX tasks move x from 0 to -150 over 1 s, then run a 0.3 s task that moves
			// nothing, then go from -150 to 150 over 0.7 s.
			AnimUtils.AddTweenTask("DropGoldX", Easing.Linear, Time.time, 1, 0, -150,
				(r) => {
					this.Find("Drop/Gold").transform.localPosition = new Vector3( r, this.Find("Drop/Gold").transform.localPosition.y , 0);
				},
				() => {

				},
				"default"
				);

			// 下まで降りる
			AnimUtils.AddTweenTask("DropGold", Easing.QuinticIn, Time.time, 1, 0, 420,
				(r) => {
					this.Find("Drop/Gold").transform.localPosition = new Vector3(this.Find("Drop/Gold").transform.localPosition.x, r , 0);
				},
				() => {
					Hide("Drop/Gold");
				},
				"default"
				);

			// 2分割する
			AnimUtils.AddTweenTask("DropGoldX", Easing.ExponentialIn, Time.time, 0.3f, -150, 150,
				(r) => {
				},
				() => {

				},
				"default"
				);

			AnimUtils.AddTweenTask("DropGoldX", Easing.ExponentialIn, Time.time, 0.7f, -150, 150,
				(r) => {
					this.Find("Drop/Gold").transform.localPosition = new Vector3( r, this.Find("Drop/Gold").transform.localPosition.y , 0);
				},
				() => {

				},
				"default"
				);
		}

		// ドロップ素材演出
		public void DropMaterialAnimation(int materialId) {
			// The sprite name is Drop_Material plus the id, so ids 1 to 5 match the drop sprites
			// used on the clear overlay.
			this.Find("Drop/Material").GetComponent<UISprite>().spriteName = "Drop_Material" + materialId;
			this.Find("Drop/Material").transform.localPosition = new Vector3(0, 140, 0);
			Show("Drop/Material");

			AnimUtils.AddTweenTask("DropMaterial", Easing.OutBounce, Time.time, 1, 140, 0,
				(r) => {
					this.Find("Drop/Material").transform.localPosition = new Vector3(this.Find("Drop/Material").transform.localPosition.x, r , 0);
				},
				() => {

				},
				"default"
				);

			// x goes from 0 to -150 over 1 s, then from -150 to -426 over 1 s.
			AnimUtils.AddTweenTask("DropMaterialX", Easing.Linear, Time.time, 1, 0, -150,
				(r) => {
					this.Find("Drop/Material").transform.localPosition = new Vector3( r, this.Find("Drop/Material").transform.localPosition.y , 0);
				},
				() => {

				},
				"default"
				);

			// 下まで降りる
			AnimUtils.AddTweenTask("DropMaterial", Easing.QuinticIn, Time.time, 0.3f, 0, -215,
				(r) => {
				},
				() => {

				},
				"default"
				);

			// After a 0.3 s task that moves nothing, y goes from 0 to -215 over 0.7 s and the icon
			// is hidden.
			AnimUtils.AddTweenTask("DropMaterial", Easing.QuinticIn, Time.time, 0.7f, 0, -215,
				(r) => {
					this.Find("Drop/Material").transform.localPosition = new Vector3(this.Find("Drop/Material").transform.localPosition.x, r , 0);
				},
				() => {
					Hide("Drop/Material");
				},
				"default"
				);

			// 2分割する
			AnimUtils.AddTweenTask("DropMaterialX", Easing.ExponentialIn, Time.time, 1, -150, -426,
				(r) => {
					this.Find("Drop/Material").transform.localPosition = new Vector3( r, this.Find("Drop/Material").transform.localPosition.y , 0);
				},
				() => {

				},
				"default"
				);
		}

		// タップ時の突撃エフェクト
		public void TotsugekiAnimation(int number)
		{
			// 座標大幅変更
			Vector3 startPosition = new Vector3( com.dornetro.unityLibraries.LS.Input.GetMousePosition().x + UnityEngine.Random.Range(-50, 50), com.dornetro.unityLibraries.LS.Input.GetMousePosition().y + UnityEngine.Random.Range(-20, 20), com.dornetro.unityLibraries.LS.Input.GetMousePosition().z );
			// Starts at the pointer position, jittered by -50 to 49 in x and -20 to 19 in y, since
			// Random.Range with ints excludes its upper bound.
			this.Find("TapEffect/Effect" + number).transform.localPosition = startPosition;
			this.Find("TapEffect/Effect" + number).transform.localScale = new Vector3(1, 1, 1);
			this.Find("TapEffect/Effect" + number).GetComponent<UISprite>().alpha = 0;
			// The sprite follows the double-tap multiplier, as TapAttack plus its value.
			this.Find("TapEffect/Effect" + number).GetComponent<UISprite>().spriteName = "TapAttack" + UserData.GetDoubleTapEffect();
			this.Find("TapEffect/Effect" + number).GetComponent<UISprite>().MakePixelPerfect();

			Show("TapEffect/Effect" + number);

			// 濃く
			AnimUtils.AddTweenTask("TapEffectAlpha" + number, Easing.QuadraticOut, Time.time, 0.6f, 0, 1F,
				(r) => {
					// The fade-in runs under its own task name, alongside the rise that follows.
					this.Find("TapEffect/Effect" + number).GetComponent<UISprite>().alpha = r;
				},
				() => {

				},
				"default"
				);

			// ちゃんと、上に上がる
			AnimUtils.AddTweenTask("TapEffectPosition" + number, Easing.QuadraticOut, Time.time, 0.4f, 0f, 70f,
				(r) => {
					// The rise, a 0.2 s hold and a 0.3 s fade-out share one task name; the slot
					// number in each name keeps the ten slots from clashing.
					this.Find("TapEffect/Effect" + number).transform.localPosition = new Vector3(startPosition.x, startPosition.y + r, 0);
				},
				() => {

				},
				"default"
				);

			// 待機
			AnimUtils.AddTweenTask("TapEffectPosition" + number, Easing.QuadraticOut, Time.time, 0.2f, 0f, 70f,
				(r) => {

				},
				() => {

				},
				"default"
				);

			// 透明に
			AnimUtils.AddTweenTask("TapEffectPosition" + number, Easing.QuadraticOut, Time.time, 0.3f, 1f, 0f,
				(r) => {
					this.Find("TapEffect/Effect" + number).GetComponent<UISprite>().alpha = r;
				},
				() => {
					Hide("TapEffect/Effect" + number);
				},
				"default"
				);

		}

		// カクサンブーストの宝箱アニメーション
		public void KakusanTreasureBoxAnimation()
		{
			// Resets the box scale first, in case an earlier opening left it squashed.
			this.Find("KakusanTreasure/TreasureBox").transform.localScale = new Vector3(1, 1, 1);
			Sound.OpenTreasureBox();
			this.Find("KakusanTreasure/TreasureBox").GetComponent<UISprite>().pivot = UIWidget.Pivot.Bottom;
			// 開ける
			AnimUtils.AddTweenTask("openTreasure", Easing.Linear, Time.time, 0.3f, 1f, 0.6f,
				(r) => {
						this.Find("KakusanTreasure/TreasureBox").transform.localScale = new Vector3(1, r, 1);

				},
				() => {
					this.Find("KakusanTreasure/flash").GetComponent<UISprite>().alpha = 0;
					this.Find("KakusanTreasure/flash").SetActive(true);
					this.Find("KakusanTreasure/Gold").GetComponent<UISprite>().alpha = 0;
					this.Find("KakusanTreasure/Gold").SetActive(true);
				},
				"default"
			);

			// アニメ開いた後にフラッシュを表示
			AnimUtils.AddTweenTask("openTreasure", Easing.Linear, Time.time, 0.1f, 0.00001f, 1f,
				(r) => {
					if (r<0.2f) this.Find("KakusanTreasure/TreasureBox").transform.localScale = new Vector3(1, 0.6f+r, 1);
					this.Find("KakusanTreasure/flash").transform.localScale = new Vector3(r, r, r);
					this.Find("KakusanTreasure/flash").GetComponent<UISprite>().alpha = r;
					this.Find("KakusanTreasure/Gold").transform.localScale = new Vector3(r, r, r);
					this.Find("KakusanTreasure/Gold").GetComponent<UISprite>().alpha = r;
				},
				() => {
					this.Find("KakusanTreasure/TreasureBox").SetActive(false);
				},
				"default"
			);

			// 0.3秒後にだんだん光を消して、所得数表示
			AnimUtils.AddTweenTask("openTreasure", Easing.Linear, Time.time, 0.1f, 1f, 0f,
				(r) => {
					this.Find("KakusanTreasure/flash").GetComponent<UISprite>().alpha = r;
				},
				() => {
					this.Find("KakusanTreasure/flash").SetActive(false);
				},
				"default"
			);

			// 発光部分が消えたら、画面外へとんでゴールド消える
			AnimUtils.AddTweenTask("openTreasure", Easing.Linear, Time.time, 0.2f, 1f, 0f,
				(r) => {
				},
				() => {
					// Queued from the fade-out's callback, so the gold flies only after the flash
					// is gone. y rises to 532 over 0.8 s while x swings to -100 and then out to
					// 220, where the gold is hidden.
					AnimUtils.AddTweenTask("openTreasureY", Easing.Linear, Time.time, 0.8f, 0f, 532f,
						(r) => {
							this.Find("KakusanTreasure/Gold").transform.localPosition = new Vector3(this.Find("KakusanTreasure/Gold").transform.localPosition.x, r, 0);
						},
						() => {

						},
						"default"
					);

					AnimUtils.AddTweenTask("openTreasureX", Easing.QuadraticOut, Time.time, 0.4f, 0f, -100f,
						(r) => {
							this.Find("KakusanTreasure/Gold").transform.localPosition = new Vector3(r, this.Find("KakusanTreasure/Gold").transform.localPosition.y, 0);
						},
						() => {

						},
						"default"
					);

					AnimUtils.AddTweenTask("openTreasureX", Easing.QuadraticIn, Time.time, 0.4f, -100f, 220f,
						(r) => {
							this.Find("KakusanTreasure/Gold").transform.localPosition = new Vector3(r, this.Find("KakusanTreasure/Gold").transform.localPosition.y, 0);
						},
						() => {
							this.Find("KakusanTreasure/Gold").SetActive(false);
						},
						"default"
					);
				},
				"default"
			);
		}

		/************************************/

		// 初回起動の処理
		public void OpeningEvent()
		{
			// Sets eventOpening so EventNextLine reads EventSetting.opening. Unlike EventStart
			// there is no title card, only a 0.1 s delay before the talk opens.
			AdManager adm =AdManager.GetInstance();
			adm.HideAll();

			eventOpening = true;
			Hide("Event/Title/Event_Title");

			// タイトル画面をカクカク動かせる
			Show("Event");
			Show("Event/Title");
			Hide("Event/BattleStart");
			Hide("Event/Talk/Komado");

			// 待ち時間(0.1s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 0.1f, 0f, 1f,
				(r) => {
				},
				() => {

					// トークを表示する前に、交渉閣僚を消す
					Hide("Event/Talk/CharlotteBase");
					Hide("Event/Talk/MinamiBase");
					Hide("Event/Talk/enemy");
					Hide("Event/Talk/textEnemy");
					Hide("Event/Talk/textGirl");

					// こまど専用切り替え
					Hide("Event/Talk/Komado");
					Hide("Event/Talk/Komado/CharlotteBase");
					Hide("Event/Talk/Komado/MinamiBase");

					// トークに必要な閣下を出現させる
					Show("Event/Talk/Event_Window");
					Show("Event/Talk");

					talkMode = true;	// トークが発生しているため、クリックイベント有効
					eventLine = 0;
					EventNextLine();	// 最初のセリフから表示する
				},
				"default"
			);
		}

		// テキスト送りの終了
		public void OpeningEnd()
		{
			talkMode = false;
			eventOpening = false;

			// 画面の初期化
			Hide("Event");
			Sound.TestBGM();

			// 表示
			if (!UserData.GetOffAdFlag()) {
				AdManager
					adm =AdManager.GetInstance();
				adm.ShowSelect( "IMobileIconAd_top"
				);
			}
			// Recorded last; from then on Loop stops skipping the battle logic.
			UserData.SetOpeningViewed();
		}

		/**********************************/

		// マオウ君が死んでしまう
		public void Ending1Event()
		{
			// Replaces the clear overlay with the first ending talk; eventEnding1 makes
			// EventNextLine read EventSetting.ending1.
			AdManager adm =AdManager.GetInstance();
			adm.HideAll();

			eventEnding1 = true;
			clearLightFlag = false;

			// 画面の初期化
			Hide("ClearEffect");
			Hide("Event/Title/Event_Title");
			// Set to full alpha directly, since no fade-in is queued for this event.
			Find("Event/Title/alpha_gray").GetComponent<UISprite>().alpha = 1f;

			// タイトル画面をカクカク動かせる
			Show("Event");
			Show("Event/Title");
			Hide("Event/BattleStart");
			Hide("Event/Talk/Komado");

			// 待ち時間(0.1s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 0.1f, 0f, 1f,
				(r) => {
				},
				() => {

					// トークを表示する前に、交渉閣僚を消す
					Hide("Event/Talk/CharlotteBase");
					Hide("Event/Talk/MinamiBase");
					Hide("Event/Talk/enemy");
					Hide("Event/Talk/textEnemy");
					Hide("Event/Talk/textGirl");

					// こまど専用切り替え
					Hide("Event/Talk/Komado");
					Hide("Event/Talk/Komado/CharlotteBase");
					Hide("Event/Talk/Komado/MinamiBase");

					// トークに必要な閣下を出現させる
					Show("Event/Talk/Event_Window");
					Show("Event/Talk");

					talkMode = true;	// トークが発生しているため、クリックイベント有効
					eventLine = 0;
					EventNextLine();	// 最初のセリフから表示する
				},
				"default"
			);
		}

		// テキスト送りの終了
		public void Ending1End()
		{
			// Closes the first ending and continues play on the next stage.
			talkMode = false;
			eventEnding1 = false;

			// 画面の初期化
			Hide("Event");
			Sound.TestBGM();

			// 表示
			if (!UserData.GetOffAdFlag()) {
				AdManager
					adm =AdManager.GetInstance();
				adm.ShowSelect( "IMobileIconAd_top"
				);
			}

			// 次のステージは、魔王のステージをスキップ
			UserData.SetGameClearCountUp();

			// The clear count was raised just above, before this stage data is read for the
			// background and SetNextEnemy.
			StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

			// 背景の差し替え
			this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

			SetNextEnemy();
		}

		// マオウ君が死んでしまう
		public void Ending2Event()
		{
			// Replaces the clear overlay with the second ending talk; eventEnding2 makes
			// EventNextLine read EventSetting.ending2.
			AdManager adm =AdManager.GetInstance();
			adm.HideAll();

			eventEnding2 = true;
			clearLightFlag = false;

			// 画面の初期化
			Hide("ClearEffect");
			Hide("Event/Title/Event_Title");
			Find("Event/Title/alpha_gray").GetComponent<UISprite>().alpha = 1f;

			// タイトル画面をカクカク動かせる
			Show("Event");
			Show("Event/Title");
			Hide("Event/BattleStart");
			Hide("Event/Talk/Komado");

			// 待ち時間(0.1s)
			AnimUtils.AddTweenTask("TitleAnimation", Easing.Linear, Time.time, 0.1f, 0f, 1f,
				(r) => {
				},
				() => {

					// トークを表示する前に、交渉閣僚を消す
					Hide("Event/Talk/CharlotteBase");
					Hide("Event/Talk/MinamiBase");
					Hide("Event/Talk/enemy");
					Hide("Event/Talk/textEnemy");
					Hide("Event/Talk/textGirl");

					// こまど専用切り替え
					Hide("Event/Talk/Komado");
					Hide("Event/Talk/Komado/CharlotteBase");
					Hide("Event/Talk/Komado/MinamiBase");

					// トークに必要な閣下を出現させる
					Show("Event/Talk/Event_Window");
					Show("Event/Talk");

					talkMode = true;	// トークが発生しているため、クリックイベント有効
					eventLine = 0;
					EventNextLine();	// 最初のセリフから表示する
				},
				"default"
			);
		}

		// テキスト送りの終了
		public void Ending2End()
		{
			// Closes the second ending; like Ending1End, it raises the clear count before loading
			// the next stage.
			talkMode = false;
			eventEnding2 = false;

			// 画面の初期化
			Hide("Event");
			Sound.TestBGM();

			// 表示
			if (!UserData.GetOffAdFlag()) {
				AdManager
					adm =AdManager.GetInstance();
				adm.ShowSelect( "IMobileIconAd_top"
				);
			}

			// 次のステージは、マオウ君のステージをスキップ
			UserData.SetGameClearCountUp();

			StageSetting.RealStageData nowStageData = StageSetting.GetPlayingStageData();

			// 背景の差し替え
			this.Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load( "Common/Image/Background/" + nowStageData.background ) as Texture2D;

			SetNextEnemy();
		}
	}
	
}
