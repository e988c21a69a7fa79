/*
 * Runs the shop screen, where the player spends stones on five EX characters, an auto-attack
 * clock, double-tap levels, gold packs and ad removal. Initialize binds every button,
 * OnChangeScenery resets popups, ads, background and list each time the screen is entered, and
 * Loop refreshes the header counter and battle members. A buy button click stores the item type,
 * number and price in three fields and opens the confirmation popup. BuyItem later reads those
 * fields, checks the balance and calls GentlemanStone.UseStone, whose success callback applies the
 * item and redraws the list, while the failure callback shows the error popup.
 */
namespace ShopScene
{
    using System.Collections.Generic;
    using UnityEngine;
    using com.dornetro.unityLibraries;
    using ScottGarland;
    using SceneryBase = com.dornetro.unityLibraries.LS.SceneryBase;
    using ISceneryBase = com.dornetro.unityLibraries.LS.ISceneryBase;
    using Control = com.dornetro.unityLibraries.LS.Control;
    using ClickEvent = com.dornetro.unityLibraries.LS.ClickEvent;
    using AdManager = com.dornetro.unityLibraries.LS.AdManager;

    public class ShopScript : SceneryBase, ISceneryBase
    {
        // vars
        BuyType buyingItemType;
        /// <summary>
        /// For EX characters this holds the girl number (21 to 25), for gold the hours (1 or 5);
        /// the other item types leave whatever value the last click stored.
        /// </summary>
        int buyingItemNumber;
        /// <summary>
        /// Stone price chosen by the last click handler; BuyItem checks it against the balance and
        /// passes it to UseStone.
        /// </summary>
        int buyingItemPrice;

        // consts
        enum BuyType { EXChara, Clock, DoubleTap, Gold, OffAd }

        public ShopScript(string layoutName) : base(layoutName) { }

        #region Initialize

        /// <summary>
        /// Binds every click handler of the shop layout, after initializing the battle members,
        /// bottom buttons and stone display that those handlers and the list rely on.
        /// </summary>
        public void Initialize()
        {
            // ステージ舎利月計算式更新・テキスト設定
            BattleMemberController.Initialize();

            // Add BottomButton
            BottomButtons.Initialize(Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);

            // ジェントルマンストーン更新
            GentlemanStone.Initialize();

            // 【EXキャラ】赤6 / 黄7 / 青8 / 緑9 / 白10
            for (int i = 1; i <= 5; i++)
            {
                // A for loop shares one variable across iterations, so without this per-iteration
                // copy every lambda would see the value left after the loop ends (6) instead of 1
                // to 5.
                int i_copy = i;
                // List number 1 to 5 is turned into girl number 21 to 25 inside
                // OnClickEXCharaBuyButton.
                ClickEvent.SetOnClickEvent(Find("Scroll/ExChara" + i_copy + "/BuyButton"), () => { OnClickEXCharaBuyButton(i_copy); }, UIButtonMessage.Trigger.OnClick);
            }

            // 特別アイテム1 - 時計
            ClickEvent.SetOnClickEvent(Find("Scroll/SpecialItem1Clock/BuyButton"), () => { OnClickClockBuyButton(); }, UIButtonMessage.Trigger.OnClick);

            // 特別アイテム2 - ダブルタップ
            ClickEvent.SetOnClickEvent(Find("Scroll/SpecialItem2DoubleTap/BuyButton"), () => { OnClickDoubleTapBuyButton(); }, UIButtonMessage.Trigger.OnClick);

            // 特別アイテム3 - 1時間相当金
            ClickEvent.SetOnClickEvent(Find("Scroll/SpecialItem3Gold1/BuyButton"), () => { OnClickGoldBuyButton(1); }, UIButtonMessage.Trigger.OnClick);

            // 特別アイテム4 - 5時間相当金
            ClickEvent.SetOnClickEvent(Find("Scroll/SpecialItem4Gold5/BuyButton"), () => { OnClickGoldBuyButton(5); }, UIButtonMessage.Trigger.OnClick);

            // 特別アイテム5 - 広告オフ
            ClickEvent.SetOnClickEvent(Find("Scroll/SpecialItem5OffAd/BuyButton"), () => { OnClickOffAdBuyButton(); }, UIButtonMessage.Trigger.OnClick);

            // 購入確認画面 - キャンセルボタン
            ClickEvent.SetOnClickEvent(Find("PopUp_Kakunin/PopUp_Peke"), () => { Hide("PopUp_Kakunin"); }, UIButtonMessage.Trigger.OnClick);

            // 購入確認画面 - 購入ボタン
            ClickEvent.SetOnClickEvent(Find("PopUp_Kakunin/PopUp_Get"), () => { BuyItem(); }, UIButtonMessage.Trigger.OnClick);

            // 購入確認画面 - ジェントルマンストーンを買いに行く
            ClickEvent.SetOnClickEvent(Find("PopUp_Kakunin/PopUp_BuyStone"), () => { Control.changeScenery("StoneBuy"); }, UIButtonMessage.Trigger.OnClick);

            // 購入確認画面 - アプリ広告見に行く
            ClickEvent.SetOnClickEvent(Find("PopUp_Kakunin/PopUp_FreeStone"), () => { AppSetting.launchOfferWall_metaps(); }, UIButtonMessage.Trigger.OnClick);

            // ジェントルマンストーンを買いに行く
            ClickEvent.SetOnClickEvent(Find("Scroll/HeaderItems/BuyStone"), () => { Control.changeScenery("StoneBuy"); }, UIButtonMessage.Trigger.OnClick);

            // アプリ広告見に行く
            ClickEvent.SetOnClickEvent(Find("Scroll/HeaderItems/FreeStone"), () => { AppSetting.launchOfferWall_metaps(); }, UIButtonMessage.Trigger.OnClick);

            // 購入失敗画面 - おｋ
            ClickEvent.SetOnClickEvent(Find("PopUp_Tarinai/PopUp_Peke"), () => { Hide("PopUp_Tarinai"); }, UIButtonMessage.Trigger.OnClick);

            // 購入失敗画面 - ジェントルマンストーンを買いに行く
            ClickEvent.SetOnClickEvent(Find("PopUp_Tarinai/PopUp_BuyStone"), () => { Control.changeScenery("StoneBuy"); }, UIButtonMessage.Trigger.OnClick);

            // 購入失敗画面 - アプリ広告見に行く
            ClickEvent.SetOnClickEvent(Find("PopUp_Tarinai/PopUp_FreeStone"), () => { AppSetting.launchOfferWall_metaps(); }, UIButtonMessage.Trigger.OnClick);

            // エラー画面 - 閉じる
            ClickEvent.SetOnClickEvent(Find("PopUp_Error/PopUp_Peke"), () => { Hide("PopUp_Error"); }, UIButtonMessage.Trigger.OnClick);

            // バナー（wwwに飛ぶ
            ClickEvent.SetOnClickEvent(Find("Scroll/Banner/Texture"), () => { Application.OpenURL("http://moe.dornetro.com/"); }, UIButtonMessage.Trigger.OnClick);

        }

        #endregion

        #region OnChangeScenery

        /// <summary>
        /// Runs each time the shop is entered; the top icon ad is shown only while ad removal has
        /// not been bought.
        /// </summary>
        public void OnChangeScenery()
        {
            if (!UserData.GetOffAdFlag())
            {
                AdManager.GetInstance().ShowSelect("IMobileIconAd_top");
            }

            // Show BottomButtons
            Control.subLayouts["BottomButtons"].SetActive(true);

            // Show <サブ>ヘッダーカウンター
            Control.subLayouts["HeaderCounter"].SetActive(true);

            // All three popups are closed on entry so one left open when the player left the shop
            // does not reappear.
            Hide("PopUp_Kakunin");
            Hide("PopUp_Tarinai");
            Hide("PopUp_Error");

            // BGM再生
            if (EnemyController.IsBoss) Sound.BossBGM();
            else Sound.TestBGM();

            // ヘッダーカウンター更新
            Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, true);
            Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject);

            // ステージ背景 set
            StageSetting.RealStageData targetStageData = StageSetting.GetPlayingStageData();
            // The background texture path is built from the playing stage's background name; the
            // as cast gives null if the loaded asset is not a Texture2D.
            Find("BackGround").GetComponent<UITexture>().mainTexture = Resources.Load("Common/Image/Background/" + targetStageData.background) as Texture2D;

            // ボス撃破チェック禁止フラグ
            EnemyController.enemyDeathEnable = false;

            // 一覧画像更新
            SetListImages();

            // ジェントルマンストーンをリトライしたり、プラスしたり
            GentlemanStone.RetryConsumeAndPointUp(() => GentlemanStone.SetGentlemanStoneImages());
        }

        #endregion
        #region Loop

        /// <summary>
        /// Per-tick update; the header total is redrawn with false here, while OnChangeScenery
        /// passes true.
        /// </summary>
        public void Loop()
        {
            // ヘッダーカウンター更新
            Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, false);

            // 入れ替え時間なので攻撃力データ更新
            BattleMemberController.Loop();
        }

        #endregion

        /// <summary>
        /// Recomputes every list label, sprite and button from UserData and GirlSetting; it runs on
        /// entry and after each successful purchase so prices and levels show the new state.
        /// </summary>
        void SetListImages()
        {
            // 【EXキャラ】
            for (int i = 1; i <= 5; i++)
            {
                // List slot i maps to girl i + 20, e.g. slot 3 reads girl 23; level 0 means the
                // girl is not bought yet.
                var realGirlData = GirlSetting.GetRealGirlData(i + 20);

                // 購入済みか否か
                Find("Scroll/ExChara" + i + "/exChara_notbuy").SetActive(realGirlData.level == 0);

                // デカキャラ画像 set ／ 未購入時は指定レベルの画像ではなくキャラ全員の画像
                if (realGirlData.level == 0)
                {
                    Find("Scroll/ExChara" + i + "/CharacterImage").GetComponent<UISprite>().spriteName = realGirlData.fileName + "_a";
                }
                else
                {
                    if (realGirlData.limitOverLevel == 2)
                    {
                        Find("Scroll/ExChara" + i + "/CharacterImage").GetComponent<UISprite>().spriteName = realGirlData.fileName + "_a";
                    }
                    else
                    {
                        Find("Scroll/ExChara" + i + "/CharacterImage").GetComponent<UISprite>().spriteName = realGirlData.fileName + "_a";
                    }
                }

                // 名前画像 set
                Find("Scroll/ExChara" + i + "/CharacterName").GetComponent<UISprite>().spriteName = "exCharaName_" + realGirlData.uniqueName + "_" + (realGirlData.limitOverLevel + 1);

                // 購入価格 set
                if (realGirlData.level == 0)
                {
                    // Not bought: the label shows the first-purchase price from the current data.
                    Find("Scroll/ExChara" + i + "/BuyButton/Label").GetComponent<UILabel>().text = "" + realGirlData.exStonePrice;
                }
                else if (realGirlData.limitOverLevel == 2)
                {
                    // limitOverLevel 2 is the highest tier, so the buy button is hidden rather
                    // than priced.
                    Hide("Scroll/ExChara" + i + "/BuyButton");
                }
                else
                {
                    // Bought but below the cap: the price is that of the next tier, e.g.
                    // limitOverLevel 0 reads tier 1's exStonePrice.
                    Find("Scroll/ExChara" + i + "/BuyButton/Label").GetComponent<UILabel>().text = "" + GirlSetting.GetGirlSettingBase(realGirlData.id, realGirlData.limitOverLevel + 1).exStonePrice;
                }

                // 説明テキスト set - 特殊処理
                if (i != 5) Find("Scroll/ExChara" + i + "/Text").GetComponent<UILabel>().text = "通常角色全员分的攻击力~";
                else Find("Scroll/ExChara" + i + "/Text").GetComponent<UILabel>().text = "通常角色全员分的攻击力×2倍~";

                // 倍率テキスト update
                if (realGirlData.level == 0)
                {
                    Find("Scroll/ExChara" + i + "/Attack").GetComponent<UILabel>().text = "现在：未购入";
                }
                else if (realGirlData.limitOverLevel == 0)
                {
                    // For limitOverLevel 0 or 1 the label shows current magnification and the next
                    // tier's; at 2 only the current one is shown, and a level above 0 with any
                    // other limitOverLevel leaves the label unchanged.
                    Find("Scroll/ExChara" + i + "/Attack").GetComponent<UILabel>().text = "现在：" + realGirlData.exAttackMagnification + " → " + GirlSetting.GetGirlSettingBase(realGirlData.id, realGirlData.limitOverLevel + 1).exAttackMagnification + "倍";
                }
                else if (realGirlData.limitOverLevel == 1)
                {
                    Find("Scroll/ExChara" + i + "/Attack").GetComponent<UILabel>().text = "现在：" + realGirlData.exAttackMagnification + " → " + GirlSetting.GetGirlSettingBase(realGirlData.id, realGirlData.limitOverLevel + 1).exAttackMagnification + "倍";
                }
                else if (realGirlData.limitOverLevel == 2)
                {
                    Find("Scroll/ExChara" + i + "/Attack").GetComponent<UILabel>().text = "现在：" + realGirlData.exAttackMagnification + "倍";
                }

            }

            // 【特別アイテム】

            // 時計
            Find("Scroll/SpecialItem1Clock/LV").GetComponent<UILabel>().text = "" + UserData.GetAutoAttackTime() / 1800f;
            // LV is time / 1800 and this effect is time / 3600 in float division, so 5400 shows LV
            // 3 and 1.5.
            Find("Scroll/SpecialItem1Clock/Effect").GetComponent<UILabel>().text = "现在：" + UserData.GetAutoAttackTime() / 3600f + "小时";
            // Price is 400 while time is at most 3600 and 500 above it; OnClickClockBuyButton
            // applies the same rule, and the two must agree.
            if (UserData.GetAutoAttackTime() > 3600) Find("Scroll/SpecialItem1Clock/BuyButton/Label").GetComponent<UILabel>().text = "500";
            else Find("Scroll/SpecialItem1Clock/BuyButton/Label").GetComponent<UILabel>().text = "400";
            // From 28800 on (LV 16) the clock is maxed: LV reads MAX and the buy button is hidden.
            if (UserData.GetAutoAttackTime() >= 28800)
            {
                Find("Scroll/SpecialItem1Clock/LV").GetComponent<UILabel>().text = "MAX";
                Hide("Scroll/SpecialItem1Clock/BuyButton");
            }

            // ダブルタップ
            int doubleTapLevel = UserData.GetDoubleTapLevel();
            // Price is 200 at level 1, 300 at level 2 and 500 at any other level;
            // OnClickDoubleTapBuyButton repeats this table.
            if (UserData.GetDoubleTapLevel() == 1) Find("Scroll/SpecialItem2DoubleTap/BuyButton/Label").GetComponent<UILabel>().text = "200";
            else if (UserData.GetDoubleTapLevel() == 2) Find("Scroll/SpecialItem2DoubleTap/BuyButton/Label").GetComponent<UILabel>().text = "300";
            else Find("Scroll/SpecialItem2DoubleTap/BuyButton/Label").GetComponent<UILabel>().text = "500";


            // Level 4 is the cap: LV shows MAX and the button is hidden; below it the number
            // itself is shown.
            if (doubleTapLevel == 4)
            {
                Find("Scroll/SpecialItem2DoubleTap/LV").GetComponent<UILabel>().text = "MAX";
                Hide("Scroll/SpecialItem2DoubleTap/BuyButton");
            }
            else
            {
                Find("Scroll/SpecialItem2DoubleTap/LV").GetComponent<UILabel>().text = "" + doubleTapLevel;
            }

            // The effect multiplier comes from UserData, not from the level shown above.
            Find("Scroll/SpecialItem2DoubleTap/Effect").GetComponent<UILabel>().text = "现在：" + UserData.GetDoubleTapEffect() + "倍";

            // 1時間相当金
            Find("Scroll/SpecialItem3Gold1/Effect").GetComponent<UILabel>().text = "[000000]+" + Counter.BigIntNumberFormat(BattleMemberController.GetTotalPPS() * 3600, 1) + "[000000]G";

            // 5時間相当金
            Find("Scroll/SpecialItem4Gold5/Effect").GetComponent<UILabel>().text = "[000000]+" + Counter.BigIntNumberFormat(BattleMemberController.GetTotalPPS() * 18000, 1) + "[000000]G";


            // 広告OFF
            if (UserData.GetOffAdFlag())
            {
                // Once ad removal is bought its button is hidden and the effect text replaced.
                Hide("Scroll/SpecialItem5OffAd/BuyButton");
                Find("Scroll/SpecialItem5OffAd/Effect").GetComponent<UILabel>().text = "已购入~~~";
            }
        }

        /// <summary>
        /// Static, so it reaches the labels through Control.layouts["Shop"] instead of Find; the
        /// Shop layout must be registered before stone code calls it. Both the header and the
        /// confirmation popup are written so the two balances match.
        /// </summary>
        public static void SetGentlemanStoneImage(int stoneCount)
        {
            Control.layouts["Shop"].transform.Find("Scroll/HeaderItems/NowStone").GetComponent<UILabel>().text = "[4c2401]现在：" + stoneCount + "钻石~";
            Control.layouts["Shop"].transform.Find("PopUp_Kakunin/NowStone").GetComponent<UILabel>().text = "[000000]现在：" + stoneCount + "钻石~";
        }

        /// <summary>
        /// Writes a red connection error into the same two labels that SetGentlemanStoneImage uses.
        /// </summary>
        public static void SetGentlemanStoneErrorImage()
        {
            Control.layouts["Shop"].transform.Find("Scroll/HeaderItems/NowStone").GetComponent<UILabel>().text = "[ff0000]无法连接网络\n~~~~~~~~~~~";
            Control.layouts["Shop"].transform.Find("PopUp_Kakunin/NowStone").GetComponent<UILabel>().text = "[ff0000]无法连接网络\n~~~~~~~~~~~";
        }

        /// <summary>
        /// Fills the confirmation popup for slot listNumber and records girl number, type and price
        /// for BuyItem.
        /// </summary>
        void OnClickEXCharaBuyButton(int listNumber)
        {
            // Same slot to girl mapping as SetListImages: slot 1 is girl 21.
            int girlNum = listNumber + 20;

            buyingItemType = BuyType.EXChara;
            buyingItemNumber = girlNum;
            var realGirlData = GirlSetting.GetRealGirlData(girlNum);

            // 価格・画像 set
            if (realGirlData.level == 0)
            {
                // First purchase: price from current data and sprite suffix _1.
                buyingItemPrice = realGirlData.exStonePrice;
                Find("PopUp_Kakunin/ItemImage").GetComponent<UISprite>().spriteName = "PopUp_CharaIcon_" + realGirlData.uniqueName + "_1";
            }
            else
            {
                // Limit over: price of tier limitOverLevel + 1, and the sprite suffix is
                // limitOverLevel + 2, e.g. limitOverLevel 0 gives _2.
                buyingItemPrice = GirlSetting.GetGirlSettingBase(realGirlData.id, realGirlData.limitOverLevel + 1).exStonePrice;
                Find("PopUp_Kakunin/ItemImage").GetComponent<UISprite>().spriteName = "PopUp_CharaIcon_" + realGirlData.uniqueName + "_" + (realGirlData.limitOverLevel + 2);
            }

            // 画像 set
            if (realGirlData.level == 0) Find("PopUp_Kakunin/ItemName").GetComponent<UISprite>().spriteName = "PopUp_CharaName_" + realGirlData.uniqueName + "_1";
            else Find("PopUp_Kakunin/ItemName").GetComponent<UISprite>().spriteName = "PopUp_CharaName_" + realGirlData.uniqueName + "_" + (realGirlData.limitOverLevel + 2);

            // 価格 set
            Find("PopUp_Kakunin/Price").GetComponent<UILabel>().text = "" + buyingItemPrice + "用钻石购入~";

            // Nothing is charged yet; charging happens only when the popup's buy button calls
            // BuyItem.
            Show("PopUp_Kakunin");
        }

        void OnClickClockBuyButton()
        {
            buyingItemType = BuyType.Clock;

            // 価格・画像 set
            buyingItemPrice = 400;
            // Same threshold as the list label: more than 3600 seconds of auto-attack makes the
            // price 500.
            if (UserData.GetAutoAttackTime() > 3600)
            {
                buyingItemPrice = 500;
            }

            Find("PopUp_Kakunin/ItemImage").GetComponent<UISprite>().spriteName = "PopUp_SpecialClockIcon";
            Find("PopUp_Kakunin/ItemName").GetComponent<UISprite>().spriteName = "PopUp_SpecialClockName";
            Find("PopUp_Kakunin/Price").GetComponent<UILabel>().text = "" + buyingItemPrice + "用钻石购入~";

            Show("PopUp_Kakunin");
        }

        void OnClickDoubleTapBuyButton()
        {
            // The level is read at click time, so the price matches the list label for the current
            // level.
            buyingItemType = BuyType.DoubleTap;

            // 価格・画像 set
            if (UserData.GetDoubleTapLevel() == 1) buyingItemPrice = 200;
            else if (UserData.GetDoubleTapLevel() == 2) buyingItemPrice = 300;
            else buyingItemPrice = 500;

            Find("PopUp_Kakunin/ItemImage").GetComponent<UISprite>().spriteName = "PopUp_SpecialDoubleTapIcon";
            Find("PopUp_Kakunin/ItemName").GetComponent<UISprite>().spriteName = "PopUp_SpecialDoubleTapName";
            Find("PopUp_Kakunin/Price").GetComponent<UILabel>().text = "" + buyingItemPrice + "用钻石购入~";

            Show("PopUp_Kakunin");
        }

        /// <summary>
        /// number is the hours of income (1 or 5), giving prices of 100 or 500 and sprite names
        /// such as PopUp_SpecialGold5Icon.
        /// </summary>
        void OnClickGoldBuyButton(int number)
        {
            buyingItemType = BuyType.Gold;
            buyingItemNumber = number;

            // 価格・画像 set
            buyingItemPrice = 100 * number;

            Find("PopUp_Kakunin/ItemImage").GetComponent<UISprite>().spriteName = "PopUp_SpecialGold" + number + "Icon";
            Find("PopUp_Kakunin/ItemName").GetComponent<UISprite>().spriteName = "PopUp_SpecialGold" + number + "Name";
            Find("PopUp_Kakunin/Price").GetComponent<UILabel>().text = "" + buyingItemPrice + "用钻石购入~";

            Show("PopUp_Kakunin");
        }

        /// <summary>
        /// The price label here is fixed text and is not built from buyingItemPrice, so the two
        /// must be changed together.
        /// </summary>
        void OnClickOffAdBuyButton()
        {
            buyingItemType = BuyType.OffAd;

            // 価格・画像 set
            buyingItemPrice = 200;

            Find("PopUp_Kakunin/ItemImage").GetComponent<UISprite>().spriteName = "PopUp_SpecialOffAdIcon";
            Find("PopUp_Kakunin/ItemName").GetComponent<UISprite>().spriteName = "PopUp_SpecialOffAdName";
            Find("PopUp_Kakunin/Price").GetComponent<UILabel>().text = "用200钻石购入~";

            Show("PopUp_Kakunin");
        }

        /// <summary>
        /// Charges the item recorded by the last click handler; if the balance check fails it swaps
        /// the confirmation popup for the shortage popup and charges nothing.
        /// </summary>
        void BuyItem()
        {
            // 購入出来ない場合は失敗画面表示
            if (!GentlemanStone.IsBuyable(buyingItemPrice))
            {
                Hide("PopUp_Kakunin");
                Show("PopUp_Tarinai");
                return;
            }

            // アイテムによって処理が違う
            switch (buyingItemType)
            {
                case BuyType.EXChara:
                    // Each item passes UseStone a key string, here including the girl number, e.g.
                    // BuyExChara23, with a success callback that applies the item and a failure
                    // callback that shows the error popup.
                    GentlemanStone.UseStone(buyingItemPrice, "BuyExChara" + buyingItemNumber, () =>
                    {
                        // Girl data is reread inside the callback, so the choice between new
                        // purchase and limit over uses the state at success time.
                        var realGirlData = GirlSetting.GetRealGirlData(buyingItemNumber);
                        if (realGirlData.level == 0)
                        {
                            UserData.BuyNewGirl(buyingItemNumber);

                            Sound.BuyExCharacter();
                        }
                        else
                        {
                            UserData.SetGirlLimitOver(buyingItemNumber);

                            Sound.ExCharacterLimitOver();
                        }

                        // Battle data is reloaded before SetListImages, whose gold labels read
                        // GetTotalPPS.
                        BattleMemberController.ReloadAllGirlData();
                        SetListImages();
                        Hide("PopUp_Kakunin");

                        GentlemanStone.SetGentlemanStoneImages();

                        // Google解析
                        Dictionary<int, string> gaGirlIds = new Dictionary<int, string>();
                        // Maps the five EX girl ids to analytics names; indexing throws
                        // KeyNotFoundException for a number not among them. The label ends in the
                        // new limit over level + 1.
                        gaGirlIds[GirlSetting.GirlId.Charlotte01] = "charlotte";
                        gaGirlIds[GirlSetting.GirlId.Alice01] = "alice";
                        gaGirlIds[GirlSetting.GirlId.Minami01] = "minami";
                        gaGirlIds[GirlSetting.GirlId.Kyouka01] = "kyouka";
                        gaGirlIds[GirlSetting.GirlId.QueenWhite01] = "whitejyoou";
                        dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "exgirl", gaGirlIds[buyingItemNumber] + "_" + (UserData.GetGirlLimitOverLevel(buyingItemNumber) + 1));
                    }, () =>
                    {
                        // Failure callback: the confirmation closes and the error popup opens; the
                        // same pair is used by every item type.
                        Hide("PopUp_Kakunin");
                        Show("PopUp_Error");
                    });
                    break;
                case BuyType.Clock:
                    GentlemanStone.UseStone(buyingItemPrice, "BuyClock", () =>
                    {
                        // One purchase adds 1800, one LV step; the analytics label subtracts it
                        // back, e.g. 5400 after buying reports 2.
                        UserData.UpAutoAttackTime(1800);
                        Sound.BuyItem();
                        SetListImages();
                        Hide("PopUp_Kakunin");

                        GentlemanStone.SetGentlemanStoneImages();

                        // Google解析
                        dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "item", "tokei_" + (UserData.GetAutoAttackTime() - 1800) / 1800f);
                    }, () =>
                    {
                        Hide("PopUp_Kakunin");
                        Show("PopUp_Error");
                    });
                    break;
                case BuyType.DoubleTap:
                    GentlemanStone.UseStone(buyingItemPrice, "BuyDoubleTap", () =>
                    {
                        // The analytics label below subtracts 1 from the raised level, reporting
                        // the level before purchase.
                        UserData.UpDoubleTapLevel();
                        Sound.BuyItem();
                        SetListImages();
                        Hide("PopUp_Kakunin");

                        GentlemanStone.SetGentlemanStoneImages();

                        // Google解析
                        dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "item", "tappu_" + (UserData.GetDoubleTapLevel() - 1));
                    }, () =>
                    {
                        Hide("PopUp_Kakunin");
                        Show("PopUp_Error");
                    });
                    break;
                case BuyType.Gold:
                    GentlemanStone.UseStone(buyingItemPrice, "BuyGold" + buyingItemNumber, () =>
                    {
                        // Gold granted is total PPS × hours × 3600, computed when the callback
                        // runs; one hour gives PPS × 3600, matching the list label.
                        Counter.AddTotalPoint(BattleMemberController.GetTotalPPS() * buyingItemNumber * 3600);
                        Sound.BuyItem();
                        SetListImages();
                        Hide("PopUp_Kakunin");

                        GentlemanStone.SetGentlemanStoneImages();

                        // Google解析
                        dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "item", "gold_" + buyingItemNumber);
                    }, () =>
                    {
                        Hide("PopUp_Kakunin");
                        Show("PopUp_Error");
                    });
                    break;
                case BuyType.OffAd:
                    GentlemanStone.UseStone(buyingItemPrice, "BuyOffAd", () =>
                    {
                        // The flag is read by OnChangeScenery on the next entry, which then skips
                        // the icon ad.
                        UserData.SetOffAdFlag();

                        Sound.BuyItem();
                        SetListImages();
                        Hide("PopUp_Kakunin");

                        GentlemanStone.SetGentlemanStoneImages();

                        // Google解析
                        dornetroUnityPlugin2.sendGoogleAnalyticsEvent("director", "adoff", "");
                    }, () =>
                    {
                        Hide("PopUp_Kakunin");
                        Show("PopUp_Error");
                    });
                    break;
            }


        }
    }
}
