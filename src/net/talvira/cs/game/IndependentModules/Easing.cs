/*
 * Keeps named tween states in a static dictionary keyed by any object. Start records the start
 * time, duration, start value and end value under a tag. Update clamps the elapsed time to the
 * duration, passes it to the chosen easing function, and caches the result. Pause freezes Update
 * at that cached value, and Resume moves startTime so that elapsed time continues from where it
 * stopped. Every easing function shares the signature (elapsed, startValue, changeInValue,
 * duration) and returns the eased value. Unittest traces a custom three-phase function.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.talvira.cs.game.IndependentModules
{
    /// <summary>
    /// 【Easing】
    /// Easingライブラリ
    /// AnimationCurveの算出がうまく行かなかったのでイージングロジックを自分で実装。
    /// 
    /// 【How to use】
    /// タグをつけて開始させる。つける中身はなんでも良い。
    /// 例　Easing.Start("field1", Easing.QuadraticIn, 2.0f, 0.0f, 100.0f);
    /// 値の取得はcurrentTimeを元に補完する
    /// 例　float val = Easing.Update("field1", Time.time);
    /// </summary>
    public class Easing
    {
        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="str"></param>
        private static void log(string str)
        {
            // Goes to Unity's Debug.Log.
            Debug.Log(str);
        }

        /// <summary>
        /// イージングパラメータクラス
        /// </summary>
        class EasingParams
        {
            /// <summary>
            /// Moved forward by Resume, so the elapsed time excludes the pause.
            /// </summary>
            public float startTime;
            /// <summary>
            /// startTime + duration. It is read only by IsRunning and recomputed by Resume.
            /// </summary>
            public float endTime;
            /// <summary>
            /// Called on every unpaused Update.
            /// </summary>
            public Func<float, float, float, float, float> easingFunc;
            /// <summary>
            /// Passed to easingFunc as its base value.
            /// </summary>
            public float startValue;
            /// <summary>
            /// Stored for reference; the easing functions use changeInValue instead.
            /// </summary>
            public float endValue;
            /// <summary>
            /// endValue - startValue, so a falling tween has a negative change.
            /// </summary>
            public float changeInValue;
            /// <summary>
            /// The duration. It is both the clamp on elapsed time and the duration argument to
            /// easingFunc.
            /// </summary>
            public float length;

            //ポーズ中かどうか
            private bool _paused;
            /// <summary>
            /// While true, Update returns latestValue without recomputing it.
            /// </summary>
            public bool paused
            {
                get { return _paused; }
                set
                {
                    _paused = value;
                }
            }

            //それまでの経過秒数
            public float currentProgress;
            //ポーズされた瞬間の時間
            public float pausedTime;

            //最後に算出された値
            public float latestValue;
        }

        /// <summary>
        /// パラメータ達
        /// </summary>
        static Dictionary<object, EasingParams> paramSet = new Dictionary<object, EasingParams>();

        /// <summary>
        /// シーケンシャルさのないイージング
        /// </summary>
        public static Func<float, float, float, float, float> Linear = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // Straight interpolation. With change 100, elapsed 0.5 and duration 2, the result is
            // start + 25.
            return changeInValue * currentTime / duration + startValue;
        };

        /// <summary>
        /// 初めは遅く後は速い
        /// </summary>
        public static Func<float, float, float, float, float> QuadraticIn = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // Normalizes elapsed time to 0..1 before squaring. At half time the result is start +
            // 0.25 × change.
            currentTime /= duration;
            return changeInValue * currentTime * currentTime + startValue;
        };

        /// <summary>
        /// 初めは速く後は遅い
        /// </summary>
        public static Func<float, float, float, float, float> QuadraticOut = (currentTime, startValue, changeInValue, duration)
            =>
        {
            currentTime /= duration;
            // At half time, -c × 0.5 × (0.5 - 2) gives 0.75c.
            return -changeInValue * currentTime * (currentTime - 2) + startValue;
        };

        /// <summary>
        /// 初めと最後が遅く、終盤は速い
        /// </summary>
        public static Func<float, float, float, float, float> QuadraticInOut = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // Time is measured in half-durations. Below 1 is the first half, which reaches c/2 at
            // the midpoint. For example, duration 2 and elapsed 1.5 give 1.5, which shifts to 0.5,
            // and the result is 0.875c.
            if ((currentTime /= duration / 2) < 1) return changeInValue / 2 * currentTime * currentTime + startValue;
            // Shifts the second half to start from 0.
            currentTime--;
            // Mirrors the first half so that the curve ends at start + c.
            return -changeInValue / 2 * (currentTime * (currentTime - 2) - 1) + startValue;
        };

        /// <summary>
        /// 初めは遅く後は速い。相対的にQuadraticInよりも遅い。
        /// </summary>
        public static Func<float, float, float, float, float> QuarticIn = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // Normalized before the power is taken.
            currentTime /= duration;
            // At half time: 0.5⁴ × c = 0.0625c.
            return changeInValue * currentTime * currentTime * currentTime * currentTime + startValue;
        };

        /// <summary>
        /// 初めは速く後は遅い。相対的にQuadraticOutよりもやや速い。
        /// </summary>
        public static Func<float, float, float, float, float> QuarticOut = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // Normalized first.
            currentTime /= duration;
            // Shifts time into -1..0.
            currentTime--;
            // At half time: -0.5 gives 0.0625, and -c × (0.0625 - 1) = 0.9375c.
            return -changeInValue * (currentTime * currentTime * currentTime * currentTime - 1) + startValue;
        };

        /// <summary>
        /// 初めはとても遅く後はとても速い
        /// </summary>
        public static Func<float, float, float, float, float> QuinticIn = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // Normalized first.
            currentTime /= duration;
            // At half time: 0.5⁵ × c = 0.03125c.
            return changeInValue * currentTime * currentTime * currentTime * currentTime * currentTime + startValue;
        };

        /// <summary>
        /// 初めはとても速く後はとても遅い
        /// </summary>
        public static Func<float, float, float, float, float> QuinticOut = (currentTime, startValue, changeInValue, duration)
             =>
        {
            // Normalized first.
            currentTime /= duration;
            // Shifted into -1..0.
            currentTime--;
            // At half time: c × (-0.03125 + 1) = 0.96875c.
            return changeInValue * (currentTime * currentTime * currentTime * currentTime * currentTime + 1) + startValue;
        };

        /// <summary>
        /// サイン波を片側くっつけた形。立ち上がり始めが緩やかでゆるくサインカーブを取りながら移動で0に戻る
        /// </summary>
        public static Func<float, float, float, float, float> SineIn = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // At elapsed 0, cos 0 = 1 gives start. At the full duration, cos(π/2) = 0 gives start
            // + c.
            return -changeInValue * (float)Math.Cos(currentTime / duration * (Math.PI / 2)) + changeInValue + startValue;
        };

        /// <summary>
        /// サイン波を片側くっつけた形。立ち上がりが最初から速い
        /// </summary>
        public static Func<float, float, float, float, float> SineOut = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // At the full duration, sin(π/2) = 1 gives start + c.
            return changeInValue * (float)Math.Sin(currentTime / duration * (Math.PI / 2)) + startValue;
        };

        /// <summary>
        /// 開始は緩やかでエンドにかけて指数的に上昇
        /// </summary>
        public static Func<float, float, float, float, float> ExponentialIn = (currentTime, startValue, changeInValue, duration)
            =>
        {
            // At elapsed 0 this gives start + c/1024, not exactly start.
            return changeInValue * (float)Math.Pow(2, 10 * (currentTime / duration - 1)) + startValue;
        };

        /// <summary>
        /// 序盤に指数的に上昇し、エンドにかけてゆるくなる
        /// </summary>
        public static Func<float, float, float, float, float> ExponentialOut = (currentTime, startValue, changeInValue, duration)
         =>
        {
            // At the full duration this gives start + c × (1 - 1/1024), just short of the end.
            return changeInValue * (-(float)Math.Pow(2, -10 * currentTime / duration) + 1) + startValue;
        };

        /// <summary>
        /// シェイクするための変移をするイージング
        /// </summary>
        public static Func<float, float, float, float, float> VibrationFive = (currentTime, startValue, changeInValue, duration)
        =>
        {
            // Steps every 5% of the duration through +change, start, -change and start, repeating.
            // The ± values are returned as they are, not added to startValue. From 95% onward, and
            // past the end, it returns startValue.
            if (currentTime / duration < .05f) return changeInValue;
            if (currentTime / duration < .1f) return startValue;
            if (currentTime / duration < .15f) return -changeInValue;
            if (currentTime / duration < .2f) return startValue;
            if (currentTime / duration < .25f) return changeInValue;
            if (currentTime / duration < .3f) return startValue;
            if (currentTime / duration < .35f) return -changeInValue;
            if (currentTime / duration < .4f) return startValue;
            if (currentTime / duration < .45f) return changeInValue;
            if (currentTime / duration < .5f) return startValue;
            if (currentTime / duration < .55f) return -changeInValue;
            if (currentTime / duration < .6f) return startValue;
            if (currentTime / duration < .65f) return changeInValue;
            if (currentTime / duration < .7f) return startValue;
            if (currentTime / duration < .75f) return -changeInValue;
            if (currentTime / duration < .8f) return startValue;
            if (currentTime / duration < .85f) return changeInValue;
            if (currentTime / duration < .9f) return startValue;
            if (currentTime / duration < .95f) return -changeInValue;
            return startValue;
        };

        /// <summary>
        /// 初めは遅く後は速い動き※やや遅めに始まり、加速して最終的に激しくバウンド
        /// </summary>
        public static Func<float, float, float, float, float> QuinticJump = (currentTime, startValue, changeInValue, duration)
            => 
        {
            // The first half uses QuinticOut over the full duration and reaches 0.96875c at the
            // midpoint. The second half runs QuinticIn backward from start + c, matching that
            // value at the midpoint and returning to start at the end.
            if (currentTime < duration / 2)
                return QuinticOut(currentTime, startValue, changeInValue, duration);
            else
                return QuinticIn(currentTime, startValue + changeInValue, -changeInValue, duration);
        };

        /// <summary>
        /// 指定時点からバウンドする挙動
        /// </summary>
        public static Func<float, float, float, float, float> OutBounce = (currentTime, startValue, changeInValue, duration)
            => {
                // Normalizes time, then picks one of four parabolas by threshold. At 0 the result
                // is start, and at 1 the last branch gives exactly start + c.
                if ((currentTime /= duration) < (1 / 2.75f))
                {
                    return changeInValue * (7.5625f * currentTime * currentTime) + startValue;
                }
                else if (currentTime < (2 / 2.75f))
                {
                    // C# evaluates operands left to right, so the assignment shifts currentTime
                    // before the second factor reads it. The product is the square of the shifted
                    // time.
                    return changeInValue * (7.5625f * (currentTime -= (1.5f / 2.75f)) * currentTime + .75f) + startValue;
                }
                else if (currentTime < (2.5f / 2.75f))
                {
                    // The same shift-then-square pattern is used for the third segment.
                    return changeInValue * (7.5625f * (currentTime -= (2.25f / 2.75f)) * currentTime + .9375f) + startValue;
                }
                else
                {
                    // At normalized time 1, the shifted time squared times the coefficient adds to
                    // the offset to give exactly 1.
                    return changeInValue * (7.5625f * (currentTime -= (2.625f / 2.75f)) * currentTime + .984375f) + startValue;
                }
            };


        /// <summary>
        /// 初めに少し戻してから目的値に向かうイージング
        /// </summary>
        public static Func<float, float, float, float, float> OutBack = GetOutBackFunc(1.70158f);
        /// <summary>
        /// SineInの波が反対の形
        /// </summary>
        /// <param name="currentTime"></param>
        /// <param name="startValue"></param>
        /// <param name="changeInValue"></param>
        /// <param name="duration"></param>
        /// <returns></returns>
        public static Func<float, float, float, float, float> SingleBounce = (currentTime, startValue, changeInValue, duration) =>
        {
            // Normalized time is compared with a double literal. At 0.65 the first parabola
            // reaches about c.
            if ((currentTime /= duration) < 0.65)
            {
                // Rises from start to about start + c at 0.65.
                return changeInValue * (2.3668f * currentTime * currentTime) + startValue;
            }
            else
            {
                // Dips to start + 0.9275c at 0.825, then returns to about start + c at 1.
                return changeInValue * (2.3668f * (currentTime - 0.825f) * (currentTime - 0.825f) + 0.9275f) + startValue;
            }
        };





        /// <summary>
        /// 更新
        /// tagに指定された情報に基づいて、指定された時刻の情報からの経過時間を元に、イージングした値を返す。
        /// </summary>
        /// <param name="tag"></param>
        public static float Update(object tag, float currentTime)
        {
            // The Dictionary indexer throws KeyNotFoundException for a tag that was never started
            // or has been stopped.
            var easingParams = paramSet[tag];

            // A paused entry skips recomputation. If it was paused before any Update, latestValue
            // is still its default of 0.
            if (!easingParams.paused)
            {
                // それまでの経過秒数
                easingParams.currentProgress = Math.Min(currentTime - easingParams.startTime, easingParams.length);

                // イベント関数に基づいて次の位置を変更して保持する
                easingParams.latestValue = easingParams.easingFunc(easingParams.currentProgress, easingParams.startValue, easingParams.changeInValue, easingParams.length);
            }

            // The cached value is returned in both branches.
            return easingParams.latestValue;
        }

        /// <summary>
        /// イージング値を返す（UnityEngine.Time.timeの時点）
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static float Update(object tag)
        {
            // Uses the Unity clock as the current time.
            return Update(tag, UnityEngine.Time.time);
        }

        /// <summary>
        /// イージング情報を作る処理が分かりづらいのでエイリアスメソッド
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="easingFunc"></param>
        /// <param name="duration"></param>
        /// <param name="startValue"></param>
        public static void Start(object tag, Func<float, float, float, float, float> easingFunc, float duration, float startValue, float endValue)
        {
            // Starts the tween at the current UnityEngine.Time.time.
            Start(tag, easingFunc, UnityEngine.Time.time, duration, startValue, endValue);
        }

        /// <summary>
        /// フィールド情報の開始
        /// </summary>
        /// <param name="easingFunc"></param>
        /// <param name="startTime"></param>
        /// <param name="duration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <returns></returns>
        public static void Start(object tag, Func<float, float, float, float, float> easingFunc, float startTime, float duration, float startValue, float endValue)
        {
            // A new object is made each call, so restarting a tag discards its pause state and
            // cached value.
            var easingParams = new EasingParams();
            easingParams.easingFunc = easingFunc;
            easingParams.paused = false;
            easingParams.startTime = startTime;
            easingParams.endTime = startTime + duration;
            easingParams.startValue = startValue;
            easingParams.endValue = endValue;
            // A falling tween, such as 500 to 100, gets -400.
            easingParams.changeInValue = endValue - startValue;
            easingParams.length = duration;
            // Overwrites any entry under the same tag.
            paramSet[tag] = easingParams;
        }

        /// <summary>
        /// フィールド情報が処理中かどうか
        /// </summary>
        /// <param name="currentTime"></param>
        public static bool IsRunning(object tag, float currentTime)
        {
            /*イベント情報*/
            var easingParams = paramSet[tag];
            // Compares only against endTime, so a paused tween still reports running, or finished,
            // as the clock passes its original end. The indexer throws for an unknown tag.
            return (currentTime < easingParams.endTime);
        }

        /// <summary>
        /// フィールド情報がイージング終了したかどうか
        /// アニメーション終了後、指定された値のままフィールド情報は保持される
        /// </summary>
        /// <param name="currentTime"></param>
        public static bool IsFinished(object tag, float currentTime)
        {
            // The plain negation of IsRunning.
            return !IsRunning(tag, currentTime);
        }

        /// <summary>
        /// フィールド情報の削除
        /// </summary>
        public static void Stop(object tag)
        {
            // Removing an absent tag is harmless, but a later Update or Pause on it throws.
            paramSet.Remove(tag);
        }

        /// <summary>
        /// 処理のポーズ
        /// </summary>
        public static void Pause(object tag, float currentTime)
        {
            // Throws for an unknown tag.
            var easingParams = paramSet[tag];
            easingParams.paused = true;
            // Stored only. Resume works from currentProgress, the elapsed time at the last Update.
            easingParams.pausedTime = currentTime;

        }

        /// <summary>
        /// ポーズしている処理の再開
        /// </summary>
        public static void Resume(object tag, float currentTime)
        {
            var easingParams = paramSet[tag];
            easingParams.paused = false;
            // Example: startTime 10, length 2, last Update at 11 gives progress 1. Resume at 20
            // sets startTime to 19.
            easingParams.startTime = currentTime - easingParams.currentProgress;
            // Continuing the example, endTime becomes 20 + (2 - 1) = 21.
            easingParams.endTime = currentTime + (easingParams.length - easingParams.currentProgress);
        }

        /// <summary>
        /// 処理のポーズ（UnityEngine.Time.timeを元に）
        /// </summary>
        public static void Pause(object tag)
        {
            // Pauses at the Unity clock time.
            Pause(tag, UnityEngine.Time.time);
        }

        /// <summary>
        /// ポーズしている処理の再開（UnityEngine.Time.timeを元に）
        /// </summary>
        public static void Resume(object tag)
        {
            // Resumes at the Unity clock time.
            Resume(tag, UnityEngine.Time.time);
        }

        /// <summary>
        /// バックイージング関数を作る
        /// </summary>
        /// <param name="strength">java.jnlib.Easing.Back.OUT</param>
        /// <returns></returns>
        public static Func<float, float, float, float, float> GetOutBackFunc(float strength)
        {
            // Each call captures its own strength, so several overshoot curves can coexist.
            return (currentTime, startValue, changeInValue, duration) =>
            {
                // Time is shifted into -1..0. At elapsed 0 the expression gives start, and at the
                // full duration it gives start + c. Larger strength overshoots further.
                return changeInValue * ((currentTime = currentTime / duration - 1) * currentTime * ((strength + 1) * currentTime + strength) + 1) + startValue;
            };
        }

        // ユニットテスト
        public static string Unittest()
        {
            //計測値をストリームに出力
            var sb = new System.Text.StringBuilder();
            // The report text is built in memory and returned.
            sb.Append("====UNITTEST START====\n");

            // Only the bounce trace below runs.
            sb.Append("====TEST5 - Bounce TEST====\n");

            // The tag is shared with any other Test5 entry and overwrites it.
            var tag = "Test5";

            // Appends a line to the report.
            Action<string> l = (s) =>
            {
                sb.Append(string.Empty+s+"\n");
            };

            // Splits the duration into thirds: a fall, a rise back, and a fall again.
            Func<float, float, float, float, float> ef = (currentTime, startValue, changeInValue, duration) =>
            {
                // First third: a QuinticIn fall from 500 toward 100 over duration/3.
                if (currentTime < duration / 3 * 1)
                {
                    // Prints the phase number and the local time before the value.
                    sb.Append("1:" + (currentTime - duration / 3 * 0).ToString("000.0") + ":");
                    // Time is relative to the start of the third.
                    return Easing.QuinticIn(currentTime - duration / 3 * 0, startValue, changeInValue, duration / 3);
                }
                else if (currentTime < duration / 3 * 2)
                {
                    // The second phase is local to its own third.
                    sb.Append("2:" + (currentTime - duration / 3 * 1).ToString("000.0") + ":");
                    // Reflects QuinticOut: 500 - 500 + 100 = 100 at the start of the third, rising
                    // to 500 - 100 + 100 = 500 at its end.
                    return (startValue - Easing.QuinticOut(currentTime - duration / 3 * 1, startValue, changeInValue, duration / 3) + (startValue + changeInValue));
                }
                else
                {
                    // The third phase is local to its own third.
                    sb.Append("3:" + (currentTime - duration / 3 * 2).ToString("000.0") + ":");
                    // Third third: the fall repeats from 500 toward 100.
                    return (Easing.QuinticIn(currentTime - duration / 3 * 2, startValue, changeInValue, duration / 3));
                }

            };

            // startTime 1, duration 50, from 500 to 100, a change of -400.
            Easing.Start(
                tag, 
                ef,
                1,
                50,
                500,
                100
                );

            // Samples at times 1 through 50.
            for (int i = 1; i <= 50; i++)
            {
                // endTime is 51, so every sample reports running.
                sb.Append("animation " + (Easing.IsRunning(tag, i) ? "running." : "finished.") + " : ");

                // The elapsed time is i - 1, so the samples cover 0 to 49 and never reach the full
                // duration.
                var value = Easing.Update(tag, i);

                // Values below 110 are tagged as ground contact.
                if (value < 110)
                {
                    sb.Append("【接地】");
                }

                // Every value is written, tagged or not.
                sb.Append(value+"\n");
            }

            // Closes the report.
            sb.Append("====UNITTEST END====");
            // The report is returned to the caller.
            return sb.ToString();
        }

    }
}
