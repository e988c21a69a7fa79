/*
 * Keeps the player's saved progress in static keyed stores of ints, bools and strings. This covers
 * character levels and limit-overs, gold and damage totals, stage progress, materials, boosters,
 * adventure timers and one-off flags. Very large numbers are stored as decimal strings and read
 * back as BigInteger, with an empty string read as zero. Rewards from offline time, enemies, stage
 * clears and adventures are credited through Counter and also tallied in public static fields such
 * as welcomeGold and clearBonusGold. Initialize writes the first-run defaults, and the Debug_
 * methods reset progress or buy upgrades using costs from GirlSetting.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.dornetro.unityLibraries;
using SavableInt = com.dornetro.unityLibraries.LS.Globals.SavableInt;
using SavableBool = com.dornetro.unityLibraries.LS.Globals.SavableBool;
using SavableString = com.dornetro.unityLibraries.LS.Globals.SavableString;
using ScottGarland;
 
public class UserData
{
    /// <summary>
    /// Indexed by girl id. Level 0 means not hired, which is why the Debug_ methods skip those ids,
    /// and BuyNewGirl raises it from there.
    /// </summary>
    private static SavableInt girlLevel = SavableInt.GetInstance("girlLevel");
    private static SavableInt girlLimitOverLevel = SavableInt.GetInstance("girlLimitOverLevel");
    /// <summary>
    /// Per-girl lifetime damage held as a decimal string, capped by SaveGirlTotalDamage.
    /// </summary>
    private static SavableString girlTotalDamage = SavableString.GetInstance("girlTotalDamage");
    private static SavableBool userStatusBool = SavableBool.GetInstance("userStatusInt");
    private static SavableInt userStatusInt = SavableInt.GetInstance("userStatusInt");
    private static SavableString userStatusString = SavableString.GetInstance("userStatusInt");
    /// <summary>
    /// Indexed by material id 1 to 5 under the save key "haveMaterial". The reward methods never
    /// write index 0.
    /// </summary>
    private static SavableInt haveMaterialCount = SavableInt.GetInstance("haveMaterial");
    private static SavableBool boosterGet = SavableBool.GetInstance("boosterGet");
    
    /// <summary>
    /// Not saved, so the offline reward can be granted at most once per run of the app.
    /// </summary>
    private static bool applicationDownPointGot = false;
    
    /// <summary>
    /// GetApplicationDownPoint overwrites this with offline gold, and GetEnemyTreasure then adds
    /// enemy gold to it.
    /// </summary>
    public static BigInteger welcomeGold = new BigInteger("0");
    
    /// <summary>
    /// Length 6 so that material ids 1 to 5 index it directly. Only GetEnemyTreasure adds to it.
    /// </summary>
    public static int[] welcomeMaterial = new int[6];
    
    public static bool welcomeGot = false;
    
    public static int clearStageNumber = 0;
    
    public static StageSetting.RealStageData clearStageData;
    
    public static BigInteger clearBonusGold;
    
    public static int[] clearBonusmaterial;
    
    /// <summary>
    /// ReceiveAdventureGold overwrites this, and gold entries in ReceiveAdventureMaterial then add
    /// to it.
    /// </summary>
    public static BigInteger adventureClearGold = new BigInteger("0");
    
    public static int[] adventureClearMaterial = new int[6];
    
    public static void Initialize() 
    {
        // The first-run block runs once per save, because firstInitialize is stored true at its
        // end. It gives the Sword01 girl level 1, zero gold, 1800 seconds of auto-attack time and
        // double-tap level 1.
        if (userStatusBool["firstInitialize"] == false)
        {
            girlLevel[GirlSetting.GirlId.Sword01] = 1;
            
            //base info
            userStatusString["totalPoint"] = "0";
            userStatusInt["autoAttackTime"] = 1800;
            userStatusInt["doubleTapLevel"] = 1;
            userStatusBool["firstInitialize"] = true;
        }
        // This check runs on every call, so a save with no playing stage yet starts at stage 1.
        if (userStatusInt["playingStage"] == 0) userStatusInt["playingStage"] = 1;
    }
    
    //キャラ関係---------------------
    
    public static int GetGirlLevel(int girlId) 
    {
        return girlLevel[girlId];
    }
    
    public static void SetGirlLevelUp(int girlId) 
    {
        girlLevel[girlId]++;
    }
    
    public static void BuyNewGirl(int girlId) 
    {
        girlLevel[girlId]++;
    }
    
    public static void SetGirlLimitOver(int girlId) 
    {
        // Each limit-over raises the limit-over count by one and restarts the girl at level 1.
        girlLimitOverLevel[girlId]++;
        girlLevel[girlId] = 1;
    }
    
    public static int GetGirlLimitOverLevel(int girlId) 
    {
        return girlLimitOverLevel[girlId];
    }
    
    public static BigInteger GetGirlTotalDamage(int girlId)
    {
        // An empty stored string is read as zero, as in every BigInteger getter here.
        return new BigInteger(girlTotalDamage[girlId] == string.Empty ? "0" : girlTotalDamage[girlId]);
    }
    
    public static void SaveGirlTotalDamage(int girlId, BigInteger addDamage)
    {
        //ダメージを記録
        BigInteger targetGirlTotalDamage = new BigInteger(girlTotalDamage[girlId] == string.Empty ? "0" : girlTotalDamage[girlId]);
        BigInteger setTotalDamage = (targetGirlTotalDamage + addDamage);
        // A sum whose decimal form reaches 33 digits is replaced by the all-nines constant,
        // keeping the stored string bounded.
        if ((setTotalDamage).ToString().Length >= 33){
            setTotalDamage = new BigInteger("99999999999999999999999999999999");
        }
        girlTotalDamage[girlId] = setTotalDamage.ToString();
    }
    //-------------------------------
    
    //所持金---------------------------
    
    public static void SaveTotalGold(string totalGold)
    {
        userStatusString["totalPoint"] = totalGold;
        // lastSaveTime is the moment GetApplicationDownPoint measures offline time from.
        userStatusInt["lastSaveTime"] = Utils.GetUnixTime();
        //アプリ終了時プッシュ通知をスケジュール
        if (GameObject.Find("fello_push") != null){
            // The notification is set for autoAttackTime seconds from now in UTC. That is the same
            // span after which GetApplicationDownPoint stops adding offline gold. Nothing is
            // scheduled when the named push object is absent from the scene.
            GameObject.Find("fello_push").GetComponent<FelloPush>().ScheduleLocalNotification(
                "赚来了很多钱♪~~~~~~~~~~~",
                //現在時刻からの加算で判断
                DateTime.UtcNow.AddSeconds(UserData.GetAutoAttackTime()),
                "ApplicationDownAuto"
            );
        }
        
    }
    
    public static void SaveDailyLog(BigInteger addDamage)
    {
        // Keys use the local date as yyyyMMdd, the same form GetDailyLog takes as its argument, so
        // each day gets its own entry.
        string ymd = DateTime.Now.ToString("yyyyMMdd");
        
        //dailyLog記録
        BigInteger targetDailyLog = new BigInteger(
            userStatusString["dailyLog_" + ymd] == string.Empty ? "0" : userStatusString["dailyLog_" + ymd]
        );
        BigInteger setDailyLog = (targetDailyLog + addDamage);
        if ((setDailyLog).ToString().Length >= 33){
            //33桁まで
            setDailyLog = new BigInteger("99999999999999999999999999999999");
        }
        userStatusString["dailyLog_" + ymd] = setDailyLog.ToString();
        
        //globalTotalDamage記録
        BigInteger targetGlobalLog = new BigInteger(
            userStatusString["globalTotalDamage"] == string.Empty ? "0" : userStatusString["globalTotalDamage"]
        );
        BigInteger setGlobalLog = (targetGlobalLog + addDamage);
        // The daily entry is capped once it reaches 33 digits, but the global total only at 35, so
        // the global figure can grow past what any single day holds.
        if ((setGlobalLog).ToString().Length >= 35){
            //35桁まで
            setGlobalLog = new BigInteger("9999999999999999999999999999999999");
        }
        userStatusString["globalTotalDamage"] = setGlobalLog.ToString();
    }
    
    public static BigInteger GetGlobalLog()
    {
        return new BigInteger(
            userStatusString["globalTotalDamage"] == string.Empty ? "0" : userStatusString["globalTotalDamage"]
        );
    }
    
    public static BigInteger GetDailyLog(string Ymd)
    {
        return new BigInteger(
            userStatusString["dailyLog_" + Ymd] == string.Empty ? "0" : userStatusString["dailyLog_" + Ymd]
        );
    }
    
    public static string LoadTotalGold()
    {
        return userStatusString["totalPoint"];
    }
    
    public static float GetAutoAttackTime()
    {
        return (float) userStatusInt["autoAttackTime"];
    }
    
    public static void UpAutoAttackTime(int upSecond)
    {
        // Raising this lengthens both the offline income cap in GetApplicationDownPoint and the
        // delay of the notification scheduled by SaveTotalGold.
        userStatusInt["autoAttackTime"] += upSecond;
    }
    
    public static void GetApplicationDownPoint()
    {
        if (applicationDownPointGot == true) return;//2度はさせない
        
        // The flag is set before the lastSaveTime check, so even a run with nothing saved uses up
        // the one grant.
        applicationDownPointGot = true;
        
        if (userStatusInt["lastSaveTime"] == 0) return; //アプリ終了意に一度もゲームプレイをしていない場合
        
        // Elapsed seconds are capped at autoAttackTime. For example, 5000 seconds away with the
        // default 1800 gives 1800 seconds of income.
        int overSecond = Utils.GetUnixTime() - userStatusInt["lastSaveTime"];
        int realGetSecond = overSecond;
        if (realGetSecond > userStatusInt["autoAttackTime"]) realGetSecond = userStatusInt["autoAttackTime"];
        
        var totalPPS = BattleMemberController.GetTotalPPS();
        
        // Income is total points per second times those seconds. For example, 20 per second over
        // 1800 seconds gives 36000.
        BigInteger addPoint = totalPPS * realGetSecond;
        if (addPoint.ToString().Length >= 33) addPoint = new BigInteger("99999999999999999999999999999999"); //33桁止まり
        
        // welcomeGold is replaced, not added to. The same amount also goes to the character damage
        // tallies and the daily log.
        welcomeGold = addPoint;
        Counter.AddTotalPoint(
            addPoint
        );
        //キャラダメージを記録
        SetDamage(addPoint);
        //デイリーログ記録
        SaveDailyLog(addPoint);
    }
    
    //---------------------------------
    
    
    //チャージ係-------------------------
    
    public static int GetDoubleTapLevel() 
    {
        return userStatusInt["doubleTapLevel"];
    }
    
    public static void UpDoubleTapLevel()
    {
        userStatusInt["doubleTapLevel"]++;
    }
    
    public static int GetDoubleTapEffect() 
    {
        
        // Levels 3 and 4 map to 4 and 8, so levels 1 to 4 give 1, 2, 4, 8. Any other level is
        // returned as it is.
        int effectNum = userStatusInt["doubleTapLevel"];
        if (userStatusInt["doubleTapLevel"] == 3) effectNum = 4;
        if (userStatusInt["doubleTapLevel"] == 4) effectNum = 8;
        
        return effectNum;
    }
    
    //---------------------------------
    
    //広告系-------------
    public static bool GetOffAdFlag() 
    {
        // Once SetOffAdFlag stores true, nothing in this class sets it back, not even
        // Debug_ResetAll.
        return userStatusBool["OffAd"];
    }
    
    public static void SetOffAdFlag() 
    {
        userStatusBool["OffAd"] = true;
    }
    //-------------------
    
    //ステージ系-------------
    
    public static int GetPlayingStageId() 
    {
        return userStatusInt["playingStage"];
    }
    
    public static int GetClearStageId() 
    {
        return userStatusInt["clearStage"];
    }
    
    public static int GetClearEnemyCount() 
    {
        return userStatusInt["clearEnemy"];
    }
    
    public static void UpClearEnemyCount() 
    {
        userStatusInt["clearEnemy"]++;
    }
    
    public static BigInteger GetDamage() 
    {
        return new BigInteger(
            userStatusString["damage"] == string.Empty ? "0" : userStatusString["damage"]
        );
    }
    
    public static BigInteger GetStageTotalDamage() 
    {
        return new BigInteger(
            userStatusString["stageDamage"] == string.Empty ? "0" : userStatusString["stageDamage"]
        );
    }
    
    public static void SetStageClear() 
    {
        // The stage being played becomes the cleared one, and the per-stage enemy and damage
        // counters restart at zero.
        userStatusInt["clearStage"] = userStatusInt["playingStage"];
        userStatusInt["playingStage"]++;
        userStatusInt["clearEnemy"] = 0;//初期化
        userStatusString["damage"] = "0";//初期化
        userStatusString["stageDamage"] = "0";//初期化
        
        // Play wraps to stage 1 past the last configured stage. With 10 stages, clearing stage 10
        // sets playingStage to 11 and then back to 1, while clearStage stays 10.
        if (userStatusInt["playingStage"] > StageSetting.stageSetting.Count) 
        {
            userStatusInt["playingStage"] = 1;
        }
        
    }
    
    public static void SetDamage(BigInteger addDamage) 
    {
        // Adds to both the current "damage" value and the running "stageDamage" total.
        // SetDamageMinus and SetDamageFree change only "damage", so "stageDamage" keeps everything
        // dealt since the last stage clear.
        BigInteger targetDamage = GetDamage();
        userStatusString["damage"] = (targetDamage + addDamage).ToString();
        
        BigInteger targetStageTotalDamage = GetStageTotalDamage();
        userStatusString["stageDamage"] = (targetStageTotalDamage + addDamage).ToString();
    }
    
    public static BigInteger SetDamageMinus(BigInteger minusDamage) 
    {
        BigInteger targetDamage = GetDamage();
        userStatusString["damage"] = (targetDamage - minusDamage).ToString();
        
        // Returns the same difference it just stored.
        return targetDamage - minusDamage;
    }
    
    public static void SetDamageFree(BigInteger damage) 
    {
        userStatusString["damage"] = damage.ToString();
    }
    
    public static void GetStageClearBonus()
    {
        // This reads the playing stage, so it must run before SetStageClear advances it. Otherwise
        // the next stage's bonus and number are recorded.
        StageSetting.RealStageData targetStageData = StageSetting.GetPlayingStageData();
        clearStageData = targetStageData;
        clearStageNumber = UserData.GetPlayingStageId();
        
        // The tallies restart on each call, so they hold only this clear's rewards.
        clearBonusGold = new BigInteger("0");
        clearBonusmaterial = new int[6];
        
        foreach(StageSetting.treasureSetting clearBonus in targetStageData.clearBonus)
        {
            switch(clearBonus.type){
            case StageSetting.TreasureType.Gold:
                // Only gold goes into the daily log. Materials are added to the stored count and
                // to the tally for their id.
                Counter.AddTotalPoint(clearBonus.count);
                SaveDailyLog(clearBonus.count);
                clearBonusGold += clearBonus.count;
                break;
            case StageSetting.TreasureType.Material1:
                // Counts pass through int.Parse of their string form, which throws for a value
                // outside the int range.
                haveMaterialCount[1] += int.Parse(clearBonus.count.ToString());
                clearBonusmaterial[1] += int.Parse(clearBonus.count.ToString());
                break;
            case StageSetting.TreasureType.Material2:
                haveMaterialCount[2] += int.Parse(clearBonus.count.ToString());
                clearBonusmaterial[2] += int.Parse(clearBonus.count.ToString());
                break;
            case StageSetting.TreasureType.Material3:
                haveMaterialCount[3] += int.Parse(clearBonus.count.ToString());
                clearBonusmaterial[3] += int.Parse(clearBonus.count.ToString());
                break;
            case StageSetting.TreasureType.Material4:
                haveMaterialCount[4] += int.Parse(clearBonus.count.ToString());
                clearBonusmaterial[4] += int.Parse(clearBonus.count.ToString());
                break;
            case StageSetting.TreasureType.Material5:
                haveMaterialCount[5] += int.Parse(clearBonus.count.ToString());
                clearBonusmaterial[5] += int.Parse(clearBonus.count.ToString());
                break;
            default:
                break;
            }
        }
    }
    
    public static void GetEnemyTreasure(StageSetting.treasureSetting treasureSetting)
    {
        if (treasureSetting == null) return;
        
        switch(treasureSetting.type){
        case StageSetting.TreasureType.Gold:
            Counter.AddTotalPoint(treasureSetting.count);
            // Enemy gold is added to welcomeGold and Counter but, unlike stage-clear gold, writes
            // no daily log entry.
            welcomeGold += treasureSetting.count;
            break;
        case StageSetting.TreasureType.Material1:
            haveMaterialCount[1] += int.Parse(treasureSetting.count.ToString());
            welcomeMaterial[1] += int.Parse(treasureSetting.count.ToString());
            break;
        case StageSetting.TreasureType.Material2:
            haveMaterialCount[2] += int.Parse(treasureSetting.count.ToString());
            welcomeMaterial[2] += int.Parse(treasureSetting.count.ToString());
            break;
        case StageSetting.TreasureType.Material3:
            haveMaterialCount[3] += int.Parse(treasureSetting.count.ToString());
            welcomeMaterial[3] += int.Parse(treasureSetting.count.ToString());
            break;
        case StageSetting.TreasureType.Material4:
            haveMaterialCount[4] += int.Parse(treasureSetting.count.ToString());
            welcomeMaterial[4] += int.Parse(treasureSetting.count.ToString());
            break;
        case StageSetting.TreasureType.Material5:
            haveMaterialCount[5] += int.Parse(treasureSetting.count.ToString());
            welcomeMaterial[5] += int.Parse(treasureSetting.count.ToString());
            break;
        default:
            break;
        }
    }
    
    //-------------------------------
    
    //チュートリアル-------------
    
    public static bool IsLookedTutorial(int tutorialNumber) 
    {
        // Each tutorial number gets its own key; for example, tutorial 3 uses "tutorialLooked3".
        return userStatusBool["tutorialLooked" + tutorialNumber];
    }
    
    public static void SetLookedTutorial(int tutorialNumber)
    {
        userStatusBool["tutorialLooked" + tutorialNumber] = true;
    }
    
    //-------------------------
    
    //素材
    
    public static int GetMaterialCount(int materialId)
    {
        int count = haveMaterialCount[materialId];
        // Counts above 100000000 are pulled down to 99999999 and written back, so the stored value
        // is corrected as well as the returned one.
        if(count > 100000000)
        {
            count = 99999999;
            //赤字補正
            haveMaterialCount[materialId] = count;
        }
        return count;
    }
    
    public static void UseMaterial(int materialId, int useCount)
    {
        haveMaterialCount[materialId] -= useCount;
        // Using more than is held leaves zero rather than a negative count.
        if (haveMaterialCount[materialId] < 0) haveMaterialCount[materialId] = 0;
    }
    
    //ブースター------------------
    public static bool IsBoosterGet(int boosterId)
    {
        // Booster flags are keyed by id in their own store, which Debug_ResetAll empties.
        return boosterGet[boosterId];
    }
    
    public static void SetBoosterGet(int boosterId)
    {
        boosterGet[boosterId] = true;
    }
    
    //角さんブースト-------------
    
    public static bool IsKakusanEnable()
    {
        //ブーストは一日一回のみ有効にする
        return userStatusInt["lastKakusanDate"] < int.Parse(DateTime.Now.ToString("yyyyMMdd"));
    }
    
    public static bool IsKakusanBoostTreasure()
    {
        return userStatusBool["kakusanTreasure"];
    }
    
    public static BigInteger GetKakusanBoostGold()
    {
        return new BigInteger(
            userStatusString["kakusanGold"] == string.Empty ? "0" : userStatusString["kakusanGold"]
        );
    }
    
    public static void SetKakusanBoost()
    {
        // The date is stored as a yyyyMMdd integer, which IsKakusanEnable compares with today's.
        // Any later day compares greater, so the boost becomes available again.
        userStatusInt["lastKakusanDate"] = int.Parse(DateTime.Now.ToString("yyyyMMdd"));
        userStatusBool["kakusanTreasure"] = true;
        
        BigInteger kakusanGold = GetKakusanBoostGold();
        
        // Each boost banks one hour of income, 3600 seconds times total points per second, on top
        // of any banked gold not yet collected.
        BigInteger targetAddGold = BattleMemberController.GetTotalPPS() * 3600;
        
        userStatusString["kakusanGold"] = (kakusanGold + targetAddGold).ToString();
    }
    
    public static void GetKakusanBoostTreasure()
    {
        // Collecting pays out everything banked and zeros it, so several boosts before a
        // collection add up.
        userStatusBool["kakusanTreasure"] = false;
        Counter.AddTotalPoint(GetKakusanBoostGold());
        userStatusString["kakusanGold"] = "0";
    }
    //-------------------------
    
    //5つ星レビューリクエスト--
    public static bool FiveStarReviewTiming(string timing)
    {
        // Each timing string is its own key, so a review request is recorded separately per
        // timing.
        return userStatusBool["fiveStarReview" + timing];
    }
    
    public static void SetFiveStarReviewed(string timing)
    {
        userStatusBool["fiveStarReview" + timing] = true;
    }
    //--------------------------
    
    //オープニング
    
    public static bool IsOpeningViewed()
    {
        return userStatusBool["openingViewed"];
    }
    
    public static void SetOpeningViewed()
    {
        userStatusBool["openingViewed"] = true;
    }
    
    //ゲームクリア系
    
    public static int GetGameClearCount()
    {
        return userStatusInt["gameClearCount"];
    }
    
    public static void SetGameClearCountUp()
    {
        userStatusInt["gameClearCount"]++;
        // Finishing the game also sends play back to stage 1.
        userStatusInt["playingStage"] = 1;
    }
    
    //アドベンチャー系---------------
    public static bool IsAdventuring()
    {
        return userStatusBool["adventuring"];
    }
    
    public static void SetNewAdventure(AdventureSetting.AdventureSettingBase targetAdventure)
    {
        userStatusBool["adventuring"] = true;
        // The finish time is an absolute Unix time. Starting a 600-second adventure at time T
        // stores T + 600.
        userStatusInt["adventureFinishTime"] = Utils.GetUnixTime() + targetAdventure.time;
        userStatusInt["adventureId"] = targetAdventure.id;
    }
    
    public static int GetAdventureFinishTime()
    {
        return userStatusInt["adventureFinishTime"];
    }
    
    public static int GetAdventureId()
    {
        return userStatusInt["adventureId"];
    }
    
    public static void FalseAdventuringFlag()
    {
        userStatusBool["adventuring"] = false;
    }
    
    public static void AdventuringForceFinish()
    {
        // A finish time of 0 lies before any current Unix time. The adventuring flag itself stays
        // set until FalseAdventuringFlag clears it.
        userStatusInt["adventureFinishTime"] = 0;
    }
    
    public static void ReceiveAdventureGold(BigInteger getGold)
    {
        // ReceiveAdventureMaterial adds its gold entries to adventureClearGold, so calling this
        // method after it would overwrite that sum.
        adventureClearGold = getGold;
        Counter.AddTotalPoint(getGold);
    }
    
    public static void ReceiveAdventureMaterial(StageSetting.treasureSetting[] clearBonus)
    {
        adventureClearMaterial = new int[6];
        
        //クリアーボーナスをチェック
        foreach (StageSetting.treasureSetting treasure in clearBonus)
        {
            switch(treasure.type){
            case StageSetting.TreasureType.Gold:
                Counter.AddTotalPoint(treasure.count);
                adventureClearGold += treasure.count;
                break;
            case StageSetting.TreasureType.Material1:
                haveMaterialCount[1] += int.Parse(treasure.count.ToString());
                adventureClearMaterial[1] += int.Parse(treasure.count.ToString());
                break;
            case StageSetting.TreasureType.Material2:
                haveMaterialCount[2] += int.Parse(treasure.count.ToString());
                adventureClearMaterial[2] += int.Parse(treasure.count.ToString());
                break;
            case StageSetting.TreasureType.Material3:
                haveMaterialCount[3] += int.Parse(treasure.count.ToString());
                adventureClearMaterial[3] += int.Parse(treasure.count.ToString());
                break;
            case StageSetting.TreasureType.Material4:
                haveMaterialCount[4] += int.Parse(treasure.count.ToString());
                adventureClearMaterial[4] += int.Parse(treasure.count.ToString());
                break;
            case StageSetting.TreasureType.Material5:
                haveMaterialCount[5] += int.Parse(treasure.count.ToString());
                adventureClearMaterial[5] += int.Parse(treasure.count.ToString());
                break;
            default:
                break;
            }
        }
    }
    //------------------------------
    

    
    //デバッグ用
    public static void Debug_ResetAll()
    {
        // Restores the first-run values for gold, auto-attack time, double-tap level, characters,
        // stage progress, clears and materials. Tutorial, opening, ad, review, adventure and boost
        // flags are left as they are.
        userStatusString["totalPoint"] = "0";
        userStatusInt["autoAttackTime"] = 1800;
        userStatusInt["doubleTapLevel"] = 1;
        for (int i =1;i <= GirlSetting.GirlId.maxId; i++)
        {
            girlLevel[i] = 0;
            girlLimitOverLevel[i] = 0;
        }
        boosterGet.DeleteAll();
        boosterGet = SavableBool.GetInstance("boosterGet");
        
        girlLevel[GirlSetting.GirlId.Sword01] = 1;
        userStatusInt["playingStage"] = 1;
        userStatusInt["clearEnemy"] = 0;
        userStatusString["damage"] = "0";
        userStatusString["stageDamage"] = "0";
        userStatusInt["gameClearCount"] = 0;
        haveMaterialCount[1] = 0;
        haveMaterialCount[2] = 0;
        haveMaterialCount[3] = 0;
        haveMaterialCount[4] = 0;
        haveMaterialCount[5] = 0;
        
        // Battle data is reloaded last so it is built from the reset levels.
        BattleMemberController.ReloadAllGirlData();
    }
    public static void Debug_AutoBuy()
    {
        Debug_GetBuyableCharacter();
        Debug_LimitOverIsAble();
        // Level-ups are bought one per call. The loop stops after at most 501 successful calls, so
        // it ends even if money never runs out.
        int loopCount = 0;
        while(Debug_GetUpableLevel())
        {
            loopCount ++;
            if(loopCount > 500) break;
        }
        
        BattleMemberController.ReloadAllGirlData();
    }
    
    public static void Debug_GetBuyableCharacter()
    {
        List<GirlSetting.RealGirlData> firstCostGirlData = new List<GirlSetting.RealGirlData>();
        List<GirlSetting.RealGirlData> firstCostGirlDataSort = new List<GirlSetting.RealGirlData>();
        //まず働いていないことを条件に、働いていない人たちを出す
        for (int girlId =1;girlId <= GirlSetting.GirlId.maxId; girlId++)
        {
            // Candidates are girls that are not Ex characters and are still at level 0, meaning
            // not hired.
            if(GirlSetting.IsExCharacter(girlId))
            {
                continue;
            }
            if(UserData.GetGirlLevel(girlId) != 0)
            {
                continue;
            }
            firstCostGirlData.Add(
                GirlSetting.GetRealGirlData(girlId)
            );
        }
        
        if(firstCostGirlData.Count == 0)
        {
            return;
        }
        
        //雇えるところまでで、上限に達してなくって、単価が一番高い人にする
        for(int loopCount = 1; loopCount <= firstCostGirlData.Count; loopCount ++)
        {
            //雇用価格最高価格を入れる
            GirlSetting.RealGirlData highCost = new GirlSetting.RealGirlData();
            // Each pass is one selection step. It starts from a zero-cost placeholder and keeps
            // the dearest girl not yet in the sorted list, so n passes order all n by firstCost
            // from high to low. For example, costs 100, 500, 300 become 500, 300, 100.
            highCost.firstCost = 0;
            foreach(GirlSetting.RealGirlData targetData in firstCostGirlData)
            {
                if (highCost.firstCost < targetData.firstCost)
                {
                    if(firstCostGirlDataSort.IndexOf(targetData) != -1){
                        //すでに決定済みの子はスルー
                        continue;
                    }
                    highCost = targetData;
                }
            }
            //一番着価格の高い人が確定したので入れる
            firstCostGirlDataSort.Add(highCost);
        }
        
        foreach(GirlSetting.RealGirlData realGirlData in firstCostGirlDataSort)
        {
            // An unaffordable girl is skipped rather than ending the loop, so a cheaper one later
            // in the order can still be bought with the remaining money.
            if (Counter.IsBuyable(realGirlData.firstCost) == false)
            {
                //お金がなければなにもしない
                continue;
            }
            Counter.UseTotalPoint(realGirlData.firstCost);
            UserData.BuyNewGirl(realGirlData.id);
        }
    }
    
    public static void Debug_LimitOverIsAble()
    {
        List<GirlSetting.RealGirlData> limitOverIsAbleGirlData = new List<GirlSetting.RealGirlData>();
        List<GirlSetting.RealGirlData> limitOverIsAbleGirlDataSort = new List<GirlSetting.RealGirlData>();

        //まず最高レベルの人たちを出す
        //さらにリミットを解放できる人を選出
        
        for (int girlId =1;girlId <= GirlSetting.GirlId.maxId; girlId++)
        {
            if(GirlSetting.IsExCharacter(girlId))
            {
                continue;
            }
            if(UserData.GetGirlLevel(girlId) == 0)
            {
                //まだ雇用してなかったらどうでもいいや
                continue;
            }
            GirlSetting.RealGirlData realGirlData = GirlSetting.GetRealGirlData(girlId);
            
            // Only hired girls at their maxLevel whose enableLimitOver is set qualify.
            if(realGirlData.level != realGirlData.maxLevel)
            {
                //リミットオーバーの出来る範囲までレベルが上がってない人はどうでもいいや
                continue;
            }
            
            if(realGirlData.enableLimitOver == false)
            {
                //リミットの限界まであがってる
                continue;
            }
            
            
            limitOverIsAbleGirlData.Add(
                GirlSetting.GetRealGirlData(girlId)
            );
        }
        
        if(limitOverIsAbleGirlData.Count == 0)
        {
            return;
        }
        
        for(int loopCount = 1; loopCount <= limitOverIsAbleGirlData.Count; loopCount ++)
        {
            //雇用価格最高価格を入れる
            GirlSetting.RealGirlData highCost = new GirlSetting.RealGirlData();
            // This uses the same selection ordering as Debug_GetBuyableCharacter, here by
            // limitOverCost.
            highCost.limitOverCost = 0;
            foreach(GirlSetting.RealGirlData targetData in limitOverIsAbleGirlData)
            {
                if (highCost.limitOverCost < targetData.limitOverCost)
                {
                    if(limitOverIsAbleGirlDataSort.IndexOf(targetData) != -1){
                        //すでに決定済みの子はスルー
                        continue;
                    }
                    highCost = targetData;
                }
            }
            //一番着価格の高い人が確定したので入れる
            limitOverIsAbleGirlDataSort.Add(highCost);
        }
        
        //limitOverコストの高い順に上限解除する
        foreach(GirlSetting.RealGirlData realGirlData in limitOverIsAbleGirlDataSort)
        {
            if (Counter.IsBuyable(realGirlData.limitOverCost) == false)
            {
                //お金がなければなにもしない
                continue;
            }
            Counter.UseTotalPoint(realGirlData.limitOverCost);
            // SetGirlLimitOver puts the girl back at level 1, so Debug_GetUpableLevel can then
            // level her again.
            UserData.SetGirlLimitOver(realGirlData.id);
        }
    }
    
    public static bool Debug_GetUpableLevel()
    {
        List<GirlSetting.RealGirlData> upableGirlData = new List<GirlSetting.RealGirlData>();
        List<GirlSetting.RealGirlData> upableGirlDataSort = new List<GirlSetting.RealGirlData>();
        for (int girlId =1;girlId <= GirlSetting.GirlId.maxId; girlId++)
        {
            if(GirlSetting.IsExCharacter(girlId))
            {
                continue;
            }
            if(UserData.GetGirlLevel(girlId) == 0)
            {
                //雇用されてなかったらアウト
                continue;
            }
            
            GirlSetting.RealGirlData realGirlData = GirlSetting.GetRealGirlData(girlId);
            
            // Girls already at maxLevel are left for Debug_LimitOverIsAble.
            if(realGirlData.level == realGirlData.maxLevel)
            {
                //マックスレベルだったらアウト
                continue;
            }
            
            upableGirlData.Add(
                realGirlData
            );
        }
        
        if(upableGirlData.Count == 0)
        {
            return false;
        }
        
        for(int loopCount = 1; loopCount <= upableGirlData.Count; loopCount ++)
        {
            //雇用価格最高価格を入れる
            GirlSetting.RealGirlData highCost = new GirlSetting.RealGirlData();
            // Ordered by nextLevelCost, highest first, as in the other Debug_ buy methods.
            highCost.nextLevelCost = 0;
            foreach(GirlSetting.RealGirlData targetData in upableGirlData)
            {
                if (highCost.nextLevelCost < targetData.nextLevelCost)
                {
                    if(upableGirlDataSort.IndexOf(targetData) != -1){
                        //すでに決定済みの子はスルー
                        continue;
                    }
                    highCost = targetData;
                }
            }
            //一番着価格の高い人が確定したので入れる
            upableGirlDataSort.Add(highCost);
        }
        //レベルアップコストの高い順に買う
        foreach(GirlSetting.RealGirlData realGirlData in upableGirlDataSort)
        {
            if (Counter.IsBuyable(realGirlData.nextLevelCost) == false)
            {
                continue;
            }
            Counter.UseTotalPoint(realGirlData.nextLevelCost);
            UserData.SetGirlLevelUp(realGirlData.id);
            // Only one level is bought per call. Returning true makes Debug_AutoBuy call again,
            // which rebuilds the list from the current levels.
            return true;
        }
        // false means nothing was eligible or affordable, which ends the Debug_AutoBuy loop.
        return false;
    }
    
}
