/*
 * Holds the single on-screen enemy as static state: its HP, its image object and a status that
 * gates damage. A new enemy is installed in one of two ways: silently, with HP restored from saved
 * damage, or with a slide-in animation at full HP. AddDamage lowers HP. When HP reaches zero and
 * deaths are enabled, it starts a fade-out that raises drop flags for a normal enemy or clears the
 * stage for a boss. SetEnemyObject must run before any method that touches the image, and IsBoss
 * must be set before installing an enemy. Loop, called each frame, plays the hit shake.
 */
using net.talvira.cs.game.IndependentModules;
using UnityEngine;

public class EnemyController
{
    /// <summary>
    /// Only Normal accepts damage; Death and FrameIn make AddDamage return early.
    /// </summary>
    public enum EnemyStatus { Normal, Death, FrameIn };
    public static EnemyStatus status;

    static ScottGarland.BigInteger maxHp = new ScottGarland.BigInteger("0");

    static StageSetting.EnemySettingBase enemyData;
    static StageSetting.treasureSetting treasureData;
    static GameObject enemyImageObject;

    static ScottGarland.BigInteger leftHp;

    /// <summary>
    /// Base positions for normal enemies and bosses; the shake and slide-in offsets are measured
    /// from whichever one is current.
    /// </summary>
    static Vector3 enemyPosition = new Vector3(360f, -20f, 0f);
    static Vector3 bossPosition = new Vector3(440f, 50f, 0f);

    public static bool IsBoss = false;
    static Vector3 enemyBasePosition;
    /// <summary>
    /// Set whenever HP changes, so a meter can redraw.
    /// </summary>
    public static bool hpMeterRefrashFlag;

    public static bool noMoreAttack = false;
    public static bool waitingNextEnemy = false;
    public static bool waitingStageClear = false;

    public static void Loop()
    {
        if (damageAnimationLeftTime > 0f)
        {
            DamageAnimation();
        }
    }

    public static void ResetAll()
    {
        IsBoss = false;
        noMoreAttack = false;
        waitingNextEnemy = false;
        waitingStageClear = false;
        status = EnemyStatus.Normal;
        // Undoes the death tint and any slide offset: white color, native size, base position.
        enemyImageObject.GetComponent<UITexture>().color = Color.white;
        enemyImageObject.GetComponent<UITexture>().MakePixelPerfect();
        enemyImageObject.transform.localPosition = enemyBasePosition;

        dropGoldFlag = false;
        dropMaterialFlag[1] = false;
        dropMaterialFlag[2] = false;
        dropMaterialFlag[3] = false;
        dropMaterialFlag[4] = false;
        dropMaterialFlag[5] = false;
    }

    public static void SetNewEnemy(StageSetting.EnemySettingBase data)
    {
        enemyData = data;
        //アンロード後のことを考えて保存している場合は、HPに値が保存されているか判定
        string tmpMaxHpString = UnityEngine.PlayerPrefs.GetString("enemyMaxHp", string.Empty);
        if(tmpMaxHpString != string.Empty)
        {
            maxHp = new ScottGarland.BigInteger(tmpMaxHpString);
        }
        else
        {
            maxHp = enemyData.hp;
        }
        // Damage already dealt is subtracted, so an enemy restored after a reload keeps its HP.
        // Example: max 5000 with 1200 saved damage leaves 3800.
        leftHp = maxHp - UserData.GetDamage();

        enemyImageObject.GetComponent<UITexture>().mainTexture = Resources.Load("Scenes/Top/Images/Enemy/" + enemyData.imageFileName) as Texture2D;

        // Bosses are forced to 700 by 700; normal enemies take the texture's own size.
        if (IsBoss)
        {
            enemyBasePosition = bossPosition;
            enemyImageObject.GetComponent<UITexture>().width = 700;
            enemyImageObject.GetComponent<UITexture>().height = 700;
        }
        else
        {
            enemyBasePosition = enemyPosition;
            enemyImageObject.GetComponent<UITexture>().MakePixelPerfect();
        }
        enemyImageObject.transform.localPosition = enemyBasePosition;

        // Status becomes Normal directly, with no slide-in, so damage is accepted at once.
        status = EnemyStatus.Normal;
        waitingNextEnemy = false;


    }

    public static void SetTreasure(StageSetting.treasureSetting data)
    {
        treasureData = data;
    }

    public static void SetNewEnemyWidthAnimatin(StageSetting.EnemySettingBase data)
    {
        enemyData = data;
        // A fresh enemy starts at full HP from its setting; the saved max HP is not read here.
        maxHp = enemyData.hp;
        leftHp = enemyData.hp;

        hpMeterRefrashFlag = true;

        enemyImageObject.GetComponent<UITexture>().mainTexture = Resources.Load("Scenes/Top/Images/Enemy/" + enemyData.imageFileName) as Texture2D;
        if (IsBoss)
        {
            enemyBasePosition = bossPosition;
            enemyImageObject.GetComponent<UITexture>().width = 700;
            enemyImageObject.GetComponent<UITexture>().height = 700;
        }
        else
        {
            enemyBasePosition = enemyPosition;
            enemyImageObject.GetComponent<UITexture>().MakePixelPerfect();
        }
        enemyImageObject.transform.localPosition = enemyBasePosition;

        waitingNextEnemy = false;
        // Status goes to FrameIn, so damage is ignored until the slide-in finishes.
        SetFrameInAnimation();

        BattleMemberController.CancelTapEffect();

    }

    public static void SetEnemyObject(GameObject GO)
    {
        enemyImageObject = GO;
        // The object's current position serves as the base until an enemy is installed.
        enemyBasePosition = GO.transform.localPosition;
    }

    public static void AddDamage(ScottGarland.BigInteger damage)
    {
        if (status != EnemyStatus.Normal)
        {
            return;
        }

        // HP is floored at 0, so the percentage below never goes negative.
        leftHp -= damage;
        if (leftHp < 0)
        {
            leftHp = 0;
        }

        hpMeterRefrashFlag = true;

        // With enemyDeathEnable false, the enemy sits at 0 HP without dying. On death the saved
        // max HP is blanked, so the next SetNewEnemy reads the setting instead.
        if (leftHp <= 0 && enemyDeathEnable)
        {
            UnityEngine.PlayerPrefs.SetString("enemyMaxHp", string.Empty);
            SetDeathAnimation();
        }
    }

    static float damageAnimationTime = 0.2f;
    static float damageAnimationLeftTime = 0f;
    public static bool enemyDeathEnable = false;

    public static void SetDamageAction()
    {
        if (noMoreAttack)
        {
            return;
        }

        damageAnimationLeftTime = damageAnimationTime;
    }

    public static void StopDamageAction()
    {
        damageAnimationLeftTime = 0f;
    }

    public static float GetHpPercent()
    {
        float retValue = 1f;
        // Fixed point with four decimals. Example: 750 left of max 1000 gives 7500, then 0.75. The
        // result is clamped to the range 0 to 1.
        ScottGarland.BigInteger tmpPer = (leftHp * 10000) / maxHp;

        retValue = float.Parse(tmpPer.ToString());
        retValue /= 10000.0f;

        if (retValue < 0.0f)
        {
            retValue = 0.0f;
        }

        if (retValue > 1.0f)
        {
            retValue = 1.0f;
        }
        return retValue;
    }

    public static ScottGarland.BigInteger GetLeftHp()
    {
        return leftHp;
    }

    public static ScottGarland.BigInteger GetMaxHp()
    {
        return maxHp;
    }

    static void DamageAnimation()
    {
        damageAnimationLeftTime -= Time.deltaTime;
        // Shakes x by a whole number from -10 to 9 each frame. On the frame the timer runs out,
        // the image returns to its base x.
        enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + (damageAnimationLeftTime > 0f ? UnityEngine.Random.Range(-10, 10) : 0), enemyBasePosition.y, 0f);
    }

    static void SetDeathAnimation()
    {
        // Guards against a second death while the fade is running.
        if (status == EnemyStatus.Death)
        {
            return;
        }

        UserData.UpClearEnemyCount();

        status = EnemyStatus.Death;
        noMoreAttack = true;
        enemyImageObject.GetComponent<UITexture>().color = Color.red;

        if (IsBoss)
        {
            SetDeathAnimation_Boss();
            return;
        }

        // The treasure is handed to UserData, then its type sets one drop flag: gold, or material
        // slot 1 to 5. Slot 0 of dropMaterialFlag is never set here.
        UserData.GetEnemyTreasure(treasureData);
        if (treasureData != null)
        {
            switch (treasureData.type)
            {
                case StageSetting.TreasureType.Gold:
                    dropGoldFlag = true;
                    break;
                case StageSetting.TreasureType.Material1:
                    dropMaterialFlag[1] = true;
                    break;
                case StageSetting.TreasureType.Material2:
                    dropMaterialFlag[2] = true;
                    break;
                case StageSetting.TreasureType.Material3:
                    dropMaterialFlag[3] = true;
                    break;
                case StageSetting.TreasureType.Material4:
                    dropMaterialFlag[4] = true;
                    break;
                case StageSetting.TreasureType.Material5:
                    dropMaterialFlag[5] = true;
                    break;
            }
        }

        // Fades alpha from 1 to 0 over half a second; waitingNextEnemy is raised only when the
        // fade completes.
        AnimUtils.AddTweenTask("deathAnimation", Easing.QuadraticIn, Time.time, 0.5f, 1f, 0f, r =>
        {
            enemyImageObject.GetComponent<UITexture>().alpha = r;
        }, () =>
        {
            waitingNextEnemy = true;
        });
    }

    public static bool dropGoldFlag = false;
    public static bool[] dropMaterialFlag = new bool[6];

    static void SetFrameInAnimation()
    {
        if (status == EnemyStatus.FrameIn)
        {
            return;
        }

        status = EnemyStatus.FrameIn;
        // The enemy starts 400 units right of the base position, fully opaque and untinted.
        enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + 400f, enemyBasePosition.y, 0f);
        enemyImageObject.GetComponent<UITexture>().color = Color.white;
        enemyImageObject.GetComponent<UITexture>().alpha = 1f;

        if (IsBoss)
        {
            SetFrameInAnimation_Boss();
            return;
        }

        // The tasks below share one name. This idle 0.5 s task, on completion, adds a 0.6 s jump
        // that moves the y offset from 0 to 200. A 0.6 s slide brings the x offset from 400 to 0.
        // A 0.2 s idle task, on completion, sets status back to Normal and lifts noMoreAttack.
        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.5f, 1f, 0f, r =>
        {
        }, () =>
        {
            AnimUtils.AddTweenTask("frameInJump", Easing.QuinticJump, Time.time, 0.6f, 0f, 200f, r =>
            {
                enemyImageObject.transform.localPosition = new Vector3(enemyImageObject.transform.localPosition.x, enemyBasePosition.y + r, 0f);
            }, () =>
            {
            });
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.6f, 400f, 0f, r =>
        {
            enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + r, enemyImageObject.transform.localPosition.y, 0f);
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.2f, 1f, 0f, r =>
        {
        }, () =>
        {
            status = EnemyStatus.Normal;
            noMoreAttack = false;
        });
    }

    public static void SetFrameInAnimation_Boss()
    {
        // Boss entry: the x offset falls 400, 300, 200, 100, 0 in four 0.3 s slides, interleaved
        // with idle tasks of 1 s and 0.5 s that carry no updates.
        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 1f, 1f, 0f, r =>
        {
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.3f, 400f, 300f, r =>
        {
            enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + r, enemyImageObject.transform.localPosition.y, 0f);
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.5f, 1f, 0f, r =>
        {
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.3f, 300f, 200f, r =>
        {
            enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + r, enemyImageObject.transform.localPosition.y, 0f);
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.5f, 1f, 0f, r =>
        {
        }, () =>
        {
        });


        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.3f, 200f, 100f, r =>
        {
            enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + r, enemyImageObject.transform.localPosition.y, 0f);
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.5f, 1f, 0f, r =>
        {
        }, () =>
        {
        });

        AnimUtils.AddTweenTask("frameInAnimation", Easing.Linear, Time.time, 0.3f, 100f, 0f, r =>
        {
            enemyImageObject.transform.localPosition = new Vector3(enemyBasePosition.x + r, enemyImageObject.transform.localPosition.y, 0f);
        }, () =>
        {
            // Attacks and boss music resume only when the clear count is 1 and the stage is not
            // 31, or when the count is above 1. Otherwise status stays FrameIn and damage is
            // ignored.
            if (UserData.GetGameClearCount() == 1 && UserData.GetPlayingStageId() != 31)
            {
                noMoreAttack = false;
                status = EnemyStatus.Normal;
                Sound.BossBGM();
            }
            else if (UserData.GetGameClearCount() > 1)
            {
                noMoreAttack = false;
                status = EnemyStatus.Normal;
                Sound.BossBGM();
            }
        });
    }

    public static void SetDeathAnimation_Boss()
    {
        // Grants the clear bonus, records the clear and turns the tutorial off before the fade.
        // The end is signalled by waitingStageClear rather than waitingNextEnemy, and it is set at
        // once, not after the fade.
        UserData.GetStageClearBonus();
        UserData.SetStageClear();
        TopScene.TopScript.tutorialEnable = false;

        waitingStageClear = true;

        AnimUtils.AddTweenTask("deathAnimation", Easing.QuadraticIn, Time.time, 0.5f, 1f, 0f, r =>
        {
            enemyImageObject.GetComponent<UITexture>().alpha = r;
        }, () =>
        {
        });
    }
}
