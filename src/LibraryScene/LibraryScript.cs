/*
 * Drives a library screen with five pages (map, boss, monster, ranking, log) chosen from a left
 * column of tabs. Initialize registers the click handlers, and each tab handler stores its page
 * key in the static viewIngPage and calls SetImages, which runs the matching page builder. Each
 * builder swaps every tab between its plain and "_n" image and shows only its own panel; for
 * ranking and log that swap happens in SetImages instead. List rows are cloned once from a hidden
 * ItemListBase template and found again by name on later builds. OnChangeScenery prepares shared
 * bars, ads and music on entry, and Loop refreshes the header and, every few seconds, the ranking
 * or log page.
 */
using System;
using System.Collections.Generic;
using ScottGarland;
using static com.dornetro.unityLibraries.LS;

namespace LibraryScene {
    public class LibraryScript : com.dornetro.unityLibraries.LS.SceneryBase, com.dornetro.unityLibraries.LS.ISceneryBase {
        public LibraryScript(string layoutName) : base(layoutName) { }
        /// <summary>
        /// Static, so the last page viewed survives leaving and re-entering the scene; the value
        /// must match a case label in SetImages exactly, and any other key makes SetImages do
        /// nothing.
        /// </summary>
        public static string viewIngPage = "map";
        /// <summary>
        /// Seconds left until Loop next rebuilds the ranking or log page; static like viewIngPage,
        /// so the countdown carries across scene visits.
        /// </summary>
        private static float rankingUpdateWait = 3.0f;

        public void Initialize() {
            BattleMemberController.Initialize();
            // Reads the "BottomButtons" entry of subLayouts, so that sub-layout has to be
            // registered before Initialize runs.
            BottomButtons.Initialize(com.dornetro.unityLibraries.LS.Control.subLayouts["BottomButtons"].transform.Find("BottomButton").gameObject);

            // Each tab handler only changes the page key and redraws; all visibility switching is
            // left to SetImages and the page builders.
            ClickEvent.SetOnClickEvent(Find("LeftColumn/Map"), () => {
                viewIngPage = "map";
                SetImages();
            });

            ClickEvent.SetOnClickEvent(Find("LeftColumn/Boss"), () => {
                viewIngPage = "boss";
                SetImages();
            });

            ClickEvent.SetOnClickEvent(Find("LeftColumn/Monster"), () => {
                viewIngPage = "monster";
                SetImages();
            });

            ClickEvent.SetOnClickEvent(Find("LeftColumn/Ranking"), () => {
                viewIngPage = "ranking";
                SetImages();
            });

            ClickEvent.SetOnClickEvent(Find("LeftColumn/Log"), () => {
                viewIngPage = "log";
                SetImages();
            });

            // The boss, log, monster and ranking panels each carry a banner texture that opens the
            // same external page; the map panel has no banner handler.
            ClickEvent.SetOnClickEvent(Find("Boss/Banner/Texture"), () => {
                UnityEngine.Application.OpenURL("http://banner.example/");
            });
            ClickEvent.SetOnClickEvent(Find("Log/Banner/Texture"), () => {
                UnityEngine.Application.OpenURL("http://banner.example/");
            });
            ClickEvent.SetOnClickEvent(Find("Monster/Banner/Texture"), () => {
                UnityEngine.Application.OpenURL("http://banner.example/");
            });
            ClickEvent.SetOnClickEvent(Find("Ranking/Banner/Texture"), () => {
                UnityEngine.Application.OpenURL("http://banner.example/");
            });
        }

        public void OnChangeScenery() {
            // 广告
            if (!UserData.GetOffAdFlag()) {
                AdManager adManager = AdManager.GetInstance();
                adManager.ShowSelect(new string[] { "DornetroAd" });
            }

            // 下部バー制御
            Control.subLayouts["BottomButtons"].SetActive(true);

            // ヘッダーカウンター
            Control.subLayouts["HeaderCounter"].SetActive(true);

            // 名簿更新のためエネミー制御切る
            EnemyController.enemyDeathEnable = false;

            // 左上数字制御
            Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, true);
            // Both counters are drawn into the same HeaderCounter child that was just activated
            // above.
            Counter.SetPPSImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject);

            // BGM
            if (EnemyController.IsBoss) {
                Sound.BossBGM();
            }
            else {
                Sound.TestBGM();
            }

            // Rebuilds whichever page viewIngPage holds, so the first visit opens the map and
            // later visits reopen the last tab.
            SetImages();
        }

        public void Loop() {
            // Called every frame, so the header total is redrawn each frame while the page lists
            // are refreshed only on the timer below.
            Counter.SetTotalPointImage(Control.subLayouts["HeaderCounter"].transform.Find("HeaderCounter").gameObject, false);
            BattleMemberController.Loop();
            // Countdown example: at 60 frames per second about 180 frames pass before the value
            // drops below zero, then it is reset to 3 and one refresh runs.
            rankingUpdateWait -= UnityEngine.Time.deltaTime;
            if (rankingUpdateWait < 0.0f) {
                rankingUpdateWait = 3.0f;
                // Only ranking and log change while the scene is open, so map, boss and monster
                // are not rebuilt here; this calls the builders directly and does not touch tab or
                // panel visibility.
                switch (viewIngPage) {
                    case "ranking":
                        SetRankingImages();
                        break;
                    case "log":
                        SetLogImages();
                        break;
                }
            }
        }

        private void SetImages() {
            // Map, boss and monster builders switch the tabs and panels themselves, while for
            // ranking and log the switching is done here so the periodic refresh in Loop can call
            // their builders without repeating it.
            switch (viewIngPage) {
                case "map":
                    SetMapImages();
                    break;
                case "boss":
                    SetBossImages();
                    break;
                case "monster":
                    SetMonsterImages();
                    break;
                case "ranking":
                    SetRankingImages();
                    Show("LeftColumn/Map", "LeftColumn/Boss", "LeftColumn/Log", "LeftColumn/Monster", "LeftColumn/Ranking_n");
                    Hide("LeftColumn/Map_n", "LeftColumn/Boss_n", "LeftColumn/Log_n", "LeftColumn/Monster_n", "LeftColumn/Ranking");
                    Show("Ranking");
                    Hide("Map", "Log", "Boss", "Monster");
                    break;
                case "log":
                    SetLogImages();
                    Show("LeftColumn/Map", "LeftColumn/Boss", "LeftColumn/Log_n", "LeftColumn/Monster", "LeftColumn/Ranking");
                    Hide("LeftColumn/Map_n", "LeftColumn/Boss_n", "LeftColumn/Log", "LeftColumn/Monster_n", "LeftColumn/Ranking_n");
                    Show("Log");
                    Hide("Map", "Ranking", "Boss", "Monster");
                    break;
            }
        }

        private void SetMapImages() {
            // The "now" marker sprite name is the playing stage id appended to a fixed prefix.
            Find("Map/Now").GetComponent<UISprite>().spriteName = "Map_Now" + UserData.GetPlayingStageId();
            int clearStageId = UserData.GetClearStageId();

            // Clear markers 1 to 29 are shown when their number is at or below the cleared stage
            // id; for example a cleared id of 4 shows markers 1–4 and hides 5–29.
            for (var i = 1; i <= 29; i++) {
                Find("Map/Map_Clear" + i).SetActive(i <= clearStageId);
            }

            Show("LeftColumn/Map_n", "LeftColumn/Boss", "LeftColumn/Log", "LeftColumn/Monster", "LeftColumn/Ranking");
            Hide("LeftColumn/Map", "LeftColumn/Boss_n", "LeftColumn/Log_n", "LeftColumn/Monster_n", "LeftColumn/Ranking_n");
            Show("Map");
            Hide("Boss", "Log", "Monster", "Ranking");
        }

        private void SetBossImages() {
            int clearStageId = UserData.GetClearStageId();
            // Index 0 is an empty placeholder so that bossList[i] lines up with the 1-based stage
            // number i used in the loop below.
            var bossList = new []{"", "对偶像失望~~", "被母亲消掉了冒险之书~~~", "兼职的大哥哥做出了家乡的味道~~~~~", "没人请自己去同学会~", "朋友的「接下来～？」很烦人~", "比赛延长而录像失败~~", "便利店没有给筷子~~~", "好像秃了~~", "只有自己赏花集合时间特别早", "帮女孩子捡橡皮却被说「不要了」~~~~~~~~~~", "没人点赞~~~~~~~", "只是诚实地活着就被骂了~~~~", "烫发失败~", "被一群人折腾~~~~", "存在即事件", "喜欢的人是性转玩家~~", "没人请自己去庆功~~", "父亲用了自己牙刷~~~~~~~", "请假时被选为了年级委员~~~~~~", "秃头被说了「保重」~~~~~", "冰桶试炼总不结束~~~~", "恋爱游戏升级后消失了~~~~~~", "没有间接照明而被小看~~~~", "对有女友的弟弟的愤怒~~~", "炸鸡块上被挤了柠檬汁~", "人生不天真~", "唔耶——", "秀逗名字~~~", "唱了专辑名曲却没人听~~~~~~~~~~", "号泣龙~~~"};

            int index = 0;

            // The template is hidden so it never shows as a row itself; each clone is switched on
            // explicitly further down.
            Hide("Boss/ItemListBase");
            var itemListBase = Find("Boss/ItemListBase");
            float last = 0;
            for (var i = 1; i <= 30; i++) {
                index++;
                UnityEngine.GameObject listObject;
                // Looking the row up by name first means rows List_1 to List_30 are created only
                // on the first build and reused afterwards.
                if (Control.layouts["Library"].transform.Find("Boss/ItemList/List_" + index) == null) {
                    listObject = UnityEngine.Object.Instantiate(itemListBase) as UnityEngine.GameObject;
                    // Assigning transform.parent keeps the world transform, so the local scale is
                    // reset to 1 to keep the clone at the template's size.
                    listObject.transform.parent = Find("Boss/ItemList").transform;
                    listObject.name = "List_" + index;
                    listObject.transform.localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);
                }
                else {
                    listObject = Find("Boss/ItemList/List_" + index);
                }

                var itemListTransform = listObject.transform;
                // A boss stays hidden as "？？？" only when its stage is beyond the cleared stage and
                // the game has never been cleared; after one full clear all 30 are revealed.
                if (i > clearStageId && UserData.GetGameClearCount() == 0) {
                    itemListTransform.Find("bossImage").gameObject.SetActive(false);
                    itemListTransform.Find("Boss_ListHatena").gameObject.SetActive(true);
                    itemListTransform.Find("Name").GetComponent<UILabel>().text = "？？？";
                    itemListTransform.Find("Reason").GetComponent<UILabel>().text = string.Empty;
                }
                else {
                    itemListTransform.Find("bossImage").GetComponent<UISprite>().spriteName = "d_" + i;
                    itemListTransform.Find("bossImage").gameObject.SetActive(true);
                    itemListTransform.Find("Boss_ListHatena").gameObject.SetActive(false);
                    itemListTransform.Find("Name").GetComponent<UILabel>().text = "关卡~~" + i;
                    itemListTransform.Find("Reason").GetComponent<UILabel>().text = bossList[i];
                }

                listObject.SetActive(true);
                // Rows step down 230 units from y = 80; row 30 lands at 80 − 29 × 230 = −6590, and
                // the banner is then placed 200 below at −6790.
                listObject.transform.localPosition = new UnityEngine.Vector3(0, 80 - (index - 1) * 230, 0);
                last = 80 - (index - 1) * 230;
            }

            Find("Boss/Banner").transform.localPosition = new UnityEngine.Vector3(0,last-200, 0);

            Show("LeftColumn/Map", "LeftColumn/Boss_n", "LeftColumn/Log", "LeftColumn/Monster", "LeftColumn/Ranking");
            Hide("LeftColumn/Map_n", "LeftColumn/Boss", "LeftColumn/Log_n", "LeftColumn/Monster_n", "LeftColumn/Ranking_n");
            Show("Boss");
            Hide("Map", "Log", "Monster", "Ranking");
        }

        private void SetMonsterImages() {
            int index = 0;

            Hide("Monster/ItemListBase");
            var itemListBase = Find("Monster/ItemListBase");
            float last = 0;
            // Thirty stages times ten enemies gives 300 cells, each named List_stage_enemy so it
            // can be found again on later builds.
            for (int i = 1; i <= 30; i++) {
                for (int j = 1; j <= 10; j++) {
                    UnityEngine.GameObject listObject;
                    if (Control.layouts["Library"].transform.Find("Monster/ItemList/List_" + i + "_" + j) == null) {
                        listObject = UnityEngine.Object.Instantiate(itemListBase) as UnityEngine.GameObject;
                        listObject.transform.parent = Find("Monster/ItemList").transform;
                        listObject.name = "List_" + i + "_" + j;
                        listObject.transform.localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);
                    }
                    else {
                        listObject = Find("Monster/ItemList/List_" + i + "_" + j);
                    }

                    UnityEngine.Transform itemListTransform = listObject.transform;
                    // しかるべき地点にいたらもちろん画像を映す
                    if (UserData.GetClearStageId() >= i) {
                        itemListTransform.Find("Monster_Hateri").gameObject.SetActive(false);
                        // Resources.Load returns null when no asset exists at that path, and the
                        // "as" cast also yields null for a non-texture, so the image is then
                        // empty.
                        itemListTransform.Find("Image").GetComponent<UITexture>().mainTexture = UnityEngine.Resources.Load("Scenes/Top/Images/Enemy/enemy" + i + "_" + j) as UnityEngine.Texture2D;
                        itemListTransform.Find("Image").gameObject.SetActive(true);
                    }

                    // 今いるや否や倒しているかでも映る
                    else if (UserData.GetPlayingStageId() == i && UserData.GetClearEnemyCount() >= j) {
                        itemListTransform.Find("Monster_Hateri").gameObject.SetActive(false);
                        itemListTransform.Find("Image").GetComponent<UITexture>().mainTexture = UnityEngine.Resources.Load("Scenes/Top/Images/Enemy/enemy" + i + "_" + j) as UnityEngine.Texture2D;
                        itemListTransform.Find("Image").gameObject.SetActive(true);
                    }

                    // ただしとっていなければハテナ
                    else {
                        itemListTransform.Find("Monster_Hateri").gameObject.SetActive(true);
                        itemListTransform.Find("Image").gameObject.SetActive(false);
                    }

                    listObject.SetActive(true);
                    // Five columns 150 apart: x runs −290, −140, 10, 160, 310 from index % 5, and
                    // integer division drops a row every five cells; the last cell, index 299,
                    // sits at y = 130 − 59 × 150 = −8720, so the banner ends at −8880.
                    listObject.transform.localPosition = new UnityEngine.Vector3(-290 + (index % 5 * 150), 130 - (index / 5 * 150), 0);
                    last = 130 - (index / 5 * 150); 
                    index++;
                }
            }
            Find("Monster/Banner").transform.localPosition = new UnityEngine.Vector3(0, last - 160, 0);

            Show("LeftColumn/Map", "LeftColumn/Boss", "LeftColumn/Log", "LeftColumn/Monster_n", "LeftColumn/Ranking");
            Hide("LeftColumn/Map_n", "LeftColumn/Boss_n", "LeftColumn/Log_n", "LeftColumn/Monster", "LeftColumn/Ranking_n");
            Show("Monster");
            Hide("Map", "Log", "Boss", "Ranking");
        }

        private void SetRankingImages() {
            var ranking = new Dictionary<int, BigInteger>();
            // Ids from 0 up to and including maxId are checked, and girls with zero total damage
            // are left out of the ranking entirely.
            for (int i = 0; i <= GirlSetting.GirlId.maxId; i++) {
                var totalDamage = UserData.GetGirlTotalDamage(i);
                if (totalDamage == 0)
                    continue;
                ranking[i] = totalDamage;
            }

            // 亜人ゼロの時に暴れそう
            if (ranking.Count == 0)
                return;

            // ランキングにして降順に
            var rankingSorted = new Dictionary<int, BigInteger>();
            // Repeated max search: each pass takes the largest value whose key is not yet placed.
            // Example {0:5, 2:9, 3:7} gives 2 (9), then 3 (7), then 0 (5); equal values are placed
            // one per pass.
            for (int i = 1; i <= ranking.Count; i++) {
                int id = 0;
                var maxDamage = new BigInteger("0");
                foreach (var rank in ranking) {
                    if (maxDamage < rank.Value) {
                        if (rankingSorted.ContainsKey(rank.Key))
                            continue;
                        id = rank.Key;
                        maxDamage = rank.Value;
                    }
                }
                rankingSorted[id] = maxDamage;
            }

            int index = 0;
            Hide("Ranking/ItemListBase");
            var itemListBase = Find("Ranking/ItemListBase");
            float last = 0;
            // Ranks are numbered in the order entries come out of rankingSorted, starting at 1.
            foreach (var rank in rankingSorted) {
                index++;
                UnityEngine.GameObject listObject;
                if (Control.layouts["Library"].transform.Find("Ranking/ItemList/List_" + index) == null) {
                    listObject = UnityEngine.Object.Instantiate(itemListBase) as UnityEngine.GameObject;
                    listObject.transform.parent = Find("Ranking/ItemList").transform;
                    listObject.name = "List_" + index;
                    listObject.transform.localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);
                }
                else {
                    listObject = Find("Ranking/ItemList/List_" + index);
                }

                var girlData = GirlSetting.GetRealGirlData(rank.Key);
                var itemListTransform = listObject.transform;
                itemListTransform.Find("Rank").GetComponent<UILabel>().text = string.Empty + index;
                itemListTransform.Find("Name").GetComponent<UILabel>().text = girlData.name;
                itemListTransform.Find("CharacterImage").GetComponent<UISprite>().spriteName = girlData.fileName + "_a";
                // The bracketed prefix is a colour tag read by the label; the amount is formatted
                // by Counter.BigIntNumberFormat.
                itemListTransform.Find("Gold").GetComponent<UILabel>().text = "[4c2401]累计获得G：" + Counter.BigIntNumberFormat(rank.Value, 1);
                itemListTransform.Find("Attack").GetComponent<UILabel>().text = "道具攻击力：+~~" + girlData.itemAttackEffective + "%";
                listObject.SetActive(true);
                // Rows step down 150 units from y = 120, and the banner sits 160 below the last
                // row.
                listObject.transform.localPosition = new UnityEngine.Vector3(0, 120 - (index - 1) * 150, 0);
                last = 120 - (index - 1) * 150;
            }
            Find("Ranking/Banner").transform.localPosition = new UnityEngine.Vector3(0, last - 160, 0);
        }

        private void SetLogImages() {
            // The all-time total goes into the header label; the 31 rows below cover today and the
            // 30 days before it.
            var allCount = UserData.GetGlobalLog();
            Find("Log/Count").GetComponent<UILabel>().text = "[4c2401]累计G：" + Counter.BigIntNumberFormat(allCount, 1);

            Hide("Log/ItemListBase");
            var itemListBase = Find("Log/ItemListBase");
            var maxValue = new BigInteger("0");
            BigInteger[] values = new BigInteger[31];
            float last = 0;
            for (var i = 0; i <= 30; i++) {
                var index = i;
                UnityEngine.GameObject listObject;
                if (Control.layouts["Library"].transform.Find("Log/ItemList/List_" + index) == null) {
                    listObject = UnityEngine.Object.Instantiate(itemListBase) as UnityEngine.GameObject;
                    listObject.transform.parent = Find("Log/ItemList").transform;
                    listObject.name = "List_" + index;
                    listObject.transform.localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);
                }
                else {
                    listObject = Find("Log/ItemList/List_" + index);
                }

                // Row i shows the day i days back; row 0 is labelled as today, the others as
                // month/day.
                var now = DateTime.Now;
                var itemListTransform = listObject.transform;
                if (i == 0) {
                    itemListTransform.Find("Date").GetComponent<UILabel>().text = "本日";
                }
                else {
                    itemListTransform.Find("Date").GetComponent<UILabel>().text = now.AddDays(0 - i).ToString("M/d");
                }
                // Daily totals are keyed by the date in yyyyMMdd form, the same date the row label
                // shows.
                var dayCount = UserData.GetDailyLog(now.AddDays(0 - i).ToString("yyyyMMdd"));
                itemListTransform.Find("Count").GetComponent<UILabel>().text = Counter.BigIntNumberFormat(dayCount, 1);
                // Values and their maximum are kept because bar widths can only be worked out once
                // all 31 days are read.
                values[i] = dayCount;
                if (maxValue < dayCount)
                    maxValue = dayCount;

                listObject.SetActive(true);
                // Rows step down 58 units from y = 84; row 30 sits at 84 − 1740 = −1656, so the
                // banner ends at −1760.
                listObject.transform.localPosition = new UnityEngine.Vector3(0, 84 - ((index) * 58), 0);
                last = 84 - ((index) * 58);
            }

            // スケール変更
            for (var i = 0; i <= 30; i++) {
                // Bar width is an integer percentage of the largest day divided by 100: 50 of a
                // 200 maximum gives 25, so 0.25; 1 of 3 truncates to 33, so 0.33. When every day
                // is zero all bars get width 0.
                var ratio = maxValue == 0 ? new BigInteger("0") : values[i] * 100 / maxValue;
                var ratioFloat = float.Parse(ratio.ToString());
                ratioFloat /= 100.0f;
                // Meters are found by the List_i names created in the first loop, so that loop
                // must run before this one.
                Find("Log/ItemList/List_" + i + "/Meter").transform.localScale = new UnityEngine.Vector3(ratioFloat, 1, 1);
            }

            Find("Log/Banner").transform.localPosition = new UnityEngine.Vector3(0, last - 104, 0);
        }
    }
}
