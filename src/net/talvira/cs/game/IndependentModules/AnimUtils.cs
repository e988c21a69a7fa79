/*
 * Builds tweens on top of Easing and Sequencer: each Add method registers one or more Easing
 * entries under keys made from the tag and a shared static counter, then adds Sequencer tasks
 * whose onUpdate reads the eased value and passes it to runningAction, with finishAction attached
 * as onFinished or as a trailing task. The plain and multi-value tweens start their easings at
 * registration and derive easing time from the sequencer's progress. The bounce variants instead
 * start each easing inside onStart and read UnityEngine.Time.time. Each Replace method resets an
 * unfinished sequence under the same tag before calling its Add counterpart. GetSinBlink and
 * Unittest stand apart from this flow.
 */
using System;
using System.Collections.Generic;

namespace net.talvira.cs.game.IndependentModules
{
    /// <summary>
    /// 【AnimUtils】
    /// Easingクラスに依存してて、アニメーション処理が「開始、更新、終了」の三種類を実装してる
    /// </summary>
    public class AnimUtils
    {
        /// <summary>
        /// Shared by every Add method and never reset, so each Easing key built as tag + "_" +
        /// counter differs from all earlier ones, even when two tweens use the same tag. Each
        /// single-value tween uses one number, a multi-value tween uses one per pair, and a bounce
        /// uses one per drop or rise.
        /// </summary>
        static int easingIndex = 0;
        /// <summary>
        /// Writes the string to the console through Console.WriteLine rather than Unity's
        /// Debug.Log, which Easing uses.
        /// </summary>
        private static void l(string str)
        {
            Console.WriteLine(str);
        }

        /// <summary>
        /// アニメーションの値を直に渡すアニメーションを実行。
        /// シーケンサーに追加される。
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="easingFunc"></param>
        /// <param name="startTime"></param>
        /// <param name="duration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="groupKey"></param>
        public static void AddTweenTask(
            string tag,
            Func<float, float, float, float, float> easingFunc,
            float startTime, float duration,
            float startValue = 0, float endValue = 1,
            Action<float> runningAction = null,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // The easing key is the tag, an underscore and the counter, e.g. "fade" with counter 7
            // gives "fade_7". This key is separate from the sequencer tag passed to Sequencer.Add.
            string easingTag = tag + "_" + easingIndex;
            // The counter moves on right after its value is read, so the next easing registered
            // anywhere in this class gets a new key.
            easingIndex++;
            // Easingの処理を開始する
            Easing.Start(
                easingTag,
                easingFunc,
                startTime,
                duration,
                startValue,
                endValue
                );

            // アニメーション処理
            Sequencer.Add(tag, groupKey, new Sequencer.Task()
            {
                durationSec = duration,
                onStart = () => { },
                onUpdate = (progress) =>
                {
                    //アニメーション演出用のtar時点をcurrentTimeの取得に使う
                    float t = (duration * progress) + startTime;
                    // 現在の値を取得
                    float currentValue = Easing.Update(
                        easingTag,
                        t);

                    // 現在の値を指定して走らせるアクション
                    if (runningAction != null)
                    {
                        // currentValue comes from t = duration * progress + startTime. For
                        // example, startTime 10, duration 2 and progress 0.25 give t = 10.5, an
                        // elapsed time of 0.5 s. Easing.Update clamps elapsed time to the length,
                        // so a progress above 1 holds the end value. Because t comes from progress
                        // and not from UnityEngine.Time.time, this tween follows the sequencer's
                        // clock.
                        runningAction(currentValue);
                    }
                },
                onFinished = () =>
                {
                    // finishAction is optional. A null leaves onFinished as an empty callback.
                    if (finishAction != null)
                    {
                        finishAction();
                    }
                }
            }
                );
        }

        /// <summary>
        /// Single-value replace. If the sequence under tag has not finished, it is reset first. The
        /// reset runs before AddTweenTask, so whatever Reset does to tasks under tag is done before
        /// the new task is added. A finished sequence is left alone, and the new task is simply
        /// added.
        /// </summary>
        public static void ReplaceTweenTask(
            string tag,
            Func<float, float, float, float, float> easingFunc,
            float startTime, float duration,
            float startValue = 0, float endValue = 1,
            Action<float> runningAction = null,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // The reset is only called when Sequencer.IsFinished reports the tag as still
            // unfinished.
            if (!Sequencer.IsFinished(tag))
            {
                Sequencer.Reset(tag);
            }

            // The arguments pass through unchanged, including startTime, so the easing starts from
            // the caller's time and not from the moment of the reset.
            AddTweenTask(tag, easingFunc, startTime, duration, startValue, endValue, runningAction, finishAction, groupKey);
        }

        /// <summary>
        /// One animated value in a multi-value tween. key is echoed back as the dictionary key that
        /// runningAction receives, and startValue and endValue bound that value's easing.
        /// </summary>
        public class EasingValuePair
        {
            /// <summary>
            /// Used as a Dictionary key, so two pairs with equal keys collapse into one entry of
            /// the map built below.
            /// </summary>
            public object key;
            /// <summary>
            /// Passed to Easing.Start as the value at elapsed time 0.
            /// </summary>
            public float startValue;
            /// <summary>
            /// Passed to Easing.Start, which derives changeInValue as endValue minus startValue.
            /// </summary>
            public float endValue;
        }

        /// <summary>
        /// 複合的なイージングアニメーションを追加する
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="easingFunc"></param>
        /// <param name="startTime"></param>
        /// <param name="duration"></param>
        /// <param name="valuePairs"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="groupKey"></param>
        public static void AddTweenTask(
            string tag,
            Func<float, float, float, float, float> easingFunc,
            float startTime, float duration,
            List<EasingValuePair> valuePairs,
            Action<Dictionary<object, float>> runningAction,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // Maps each pair key to its own Easing key. If two pairs share a key, the later pair's
            // easing tag overwrites the earlier one. Both easings are still started, but only the
            // later one is read during updates.
            var easingKeySet = new Dictionary<object, string>();

            // Easingの用意
            foreach (var pair in valuePairs)
            {
                // Every pair takes its own counter value, so three pairs under the tag "move" with
                // the counter at 4 give "move_4", "move_5" and "move_6".
                var easingTag = tag + "_" + easingIndex;
                // Incremented inside the loop so that no two pairs share an Easing key.
                easingIndex++;
                // This lookup is what onUpdate walks each frame. It ties the caller's key to the
                // internal easing name.
                easingKeySet[pair.key] = easingTag;

                // Easingの処理を開始する
                Easing.Start(easingTag, easingFunc, startTime, duration, pair.startValue, pair.endValue);
            }

            // Created once per tween and refilled in place on every update. runningAction
            // therefore gets the same dictionary object each time, and a reference kept past the
            // callback will show later values.
            var currentValues = new Dictionary<object, float>();

            // アニメーション処理
            Sequencer.Add(tag, groupKey, new Sequencer.Task()
            {
                durationSec = duration,
                onStart = () => { },
                onUpdate = (progress) =>
                {
                    // アニメーション演出用のtar時点をcurrentTimeの取得に使う
                    float t = (duration * progress) + startTime;

                    // Every value is computed at the same t, so all pairs stay in step. On the
                    // first update the dictionary is filled; on later updates existing keys are
                    // overwritten.
                    foreach (var pair in easingKeySet)
                    {
                        // 現在の値を取得
                        currentValues[pair.Key] = Easing.Update(pair.Value, t);
                    }

                    // 現在の値を指定して走らせるアクション
                    runningAction(currentValues);
                },
                onFinished = () =>
                {
                    // finishAction is optional here as well. runningAction has no null check in
                    // this overload, so it is required.
                    if (finishAction != null)
                    {
                        // Runs from the sequencer's onFinished callback once, after the last
                        // onUpdate of this task.
                        finishAction();
                    }
                }
            }
                );
        }

        /// <summary>
        /// 複合的なイージングアニメーションを置き換えセットする
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="easingFunc"></param>
        /// <param name="startTime"></param>
        /// <param name="duration"></param>
        /// <param name="valuePairs"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="groupKey"></param>
        public static void ReplaceTweenTask(
            string tag,
            Func<float, float, float, float, float> easingFunc,
            float startTime, float duration,
            List<EasingValuePair> valuePairs,
            Action<Dictionary<object, float>> runningAction,
            Action finishAction = null,
            string groupKey = "default")
        {
            // Multi-value replace. It follows the same rule as the single-value replace: reset
            // only when the tag is still unfinished, then add.
            if (!Sequencer.IsFinished(tag))
            {
                // The reset happens before any new easing keys are made, so the counter values
                // used by the new tween are taken after the reset.
                Sequencer.Reset(tag);
            }

            // Arguments are forwarded in the same order, so the new tween is registered exactly as
            // a direct AddTweenTask call would register it.
            AddTweenTask(
                tag,
                easingFunc,
                startTime,
                duration,
                valuePairs,
                runningAction,
                finishAction,
                groupKey);
        }


        /// <summary>
        /// アニメーションの値を直に渡すアニメーションを実行。
        /// シーケンサーに追加される。
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="easingFunc"></param>
        /// <param name="duration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="groupKey"></param>
        public static void AddTweenTask(
            string tag,
            Func<float, float, float, float, float> easingFunc,
            float duration,
            float startValue = 0, float endValue = 1,
            Action<float> runningAction = null,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // UnityEngine.Time.time is read once here, at registration, and becomes the easing's
            // start time. Later frames still derive t from the sequencer's progress, not from the
            // clock.
            AddTweenTask(
                tag,
                easingFunc, UnityEngine.Time.time, duration,
                startValue, endValue,
                runningAction,
                finishAction,
                groupKey);
        }

        /// <summary>
        /// バウンス付きイージングアニメーションを追加する
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="duration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <param name="bounceCount"></param>
        /// <param name="speedUpRate"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="friction"></param>
        /// <param name="fixBounceSize"></param>
        /// <param name="groupKey"></param>
        public static void AddBounceTweenTask(string tag,
            float duration, float startValue, float endValue,
            int bounceCount, float speedUpRate,
            Action<float> runningAction,
            Action finishAction = null,
            float friction = -1,
            float fixBounceSize = -1,
            string groupKey = "default"
            )
        {

            // 摩擦指定と固定バウンスサイズがどちらも指定されていない場合はエラー
            if (friction == -1 && fixBounceSize == -1)
            {
                // Exactly one of friction and fixBounceSize must differ from -1. The value -1 is
                // the "not given" marker, so it cannot be passed as a real friction or bounce
                // size.
                throw new Exception("バウンスにはfrictionまたはfixBounceSizeの指定が必要です。");
            }

            // 摩擦指定と固定バウンスサイズがどちらも指定されている場合はエラー
            if (friction != -1 && fixBounceSize != -1)
            {
                // Giving both is rejected, because the start value of a drop is computed either
                // from friction or from the fixed size, never from both.
                throw new Exception("バウンスにはfrictionとfixBounceSizeを同時に指定することはできません。");
            }

            // １バウンド持続秒数
            var durationSingle = duration / bounceCount / 2.0f;

            // ドロップ開始タイムの摩擦係数（最大１）
            var dropTimeFriction = 1f;

            // １バウンド持続秒数の加速率
            var currentDropSpeed = 1f;

            // バウンドイージングアニメーション実行
            for (int i = 1; i <= bounceCount; i++)
            {
                // コールバック登録用にキャプチャ済み変数を作る
                var i_copy = i;
                // Copies made inside the loop body are new variables on every pass. The lambdas
                // below therefore see this pass's friction and speed, not the values the loop
                // changes later.
                var dropTimeFrictionCopy = dropTimeFriction;
                // Speed factor for this drop. With speedUpRate 0.8, drop 1 uses 1, rise 1 and drop
                // 2 use 0.8, and rise 2 and drop 3 use 0.64.
                var currentDropSpeedCopy = currentDropSpeed;

                // ドロップ開始のイージング
                var easingOutTag = tag + "_" + easingIndex;
                // Each drop gets its own easing key, taken now at registration even though the
                // easing starts later in onStart.
                easingIndex++;
                // Drop task. Its easing starts in onStart, so its start time is
                // UnityEngine.Time.time when the sequencer begins the task. With speedUpRate 1, n
                // drops and n-1 rises each last duration/n/2. For duration 2 and n = 4 that is
                // 0.25 s each, 1.75 s in all. The start value uses friction: for start 100, end 0
                // and friction 0.5, drop 1 starts at 100 and drop 2 at 50.
                Sequencer.Add(
                tag,
                groupKey,
                new Sequencer.Task()
                {
                    durationSec = durationSingle * currentDropSpeedCopy,
                    onStart = () =>
                {
                    // ドロップ開始タイムの摩擦係数を使って現在の開始Valueを求める
                    var currentStartValue = startValue + ((endValue - startValue) * (1.0f - dropTimeFrictionCopy));

                    // With fixBounceSize, the first drop still starts at startValue, since its
                    // friction copy is 1.
                    if (fixBounceSize != -1)
                    {
                        // 固定バウンスサイズが指定された場合は、き１バウンド目以外は有無を言わさずリセットする
                        if (i_copy != 1)
                        {
                            // startValue + (endValue - startValue) is endValue, so later drops
                            // start at endValue + fixBounceSize. For example, end 0 and size 20
                            // give 20.
                            currentStartValue = startValue + ((endValue - startValue) + fixBounceSize);
                        }
                    }

                    // 着地タイムの計測
                    Easing.Start(
                        easingOutTag,
                        Easing.SineIn,
                        UnityEngine.Time.time,
                        durationSingle * currentDropSpeedCopy,
                        currentStartValue, endValue);
                },
                    onUpdate = (progress) =>
                {
                    // The progress argument is ignored. The value comes from the easing's own
                    // clock, which started in onStart.
                    var currentValue = Easing.Update(easingOutTag, UnityEngine.Time.time);
                    // No null check here, so runningAction must be given for bounces.
                    runningAction(currentValue);
                }
                }
                );

                // ２つ目以降ならばらバウンドさせる
                if (i != bounceCount)
                {
                    // 摩擦指定されていた場合は摩擦係数で演算
                    if (friction != -1)
                    {
                        // Friction compounds per bounce. With 0.5, the friction factor goes 1,
                        // 0.5, 0.25, so each rise peaks at a smaller share of the distance.
                        dropTimeFriction *= friction;
                    }
                    // Copied after the update, so the rise uses the reduced friction. The next
                    // drop copies the same value at the top of the loop and starts from the same
                    // peak.
                    var currentFrictionCopy = dropTimeFriction;

                    // 加速率をバウンドの度適用させていく
                    currentDropSpeed *= speedUpRate;
                    // Rise and next drop share this speed, so each rise and the following drop
                    // last equally long.
                    var currentSpeedCopy = currentDropSpeed;

                    // ドロップ開始のイージング
                    var easingInTag = tag + "_" + easingIndex;
                    // The rise needs its own easing key, separate from the drop's key.
                    easingIndex++;
                    // Rise task. It eases from endValue up to the peak with SineIn, the reverse of
                    // the drop that follows.
                    Sequencer.Add(
                    tag,
                    groupKey,
                    new Sequencer.Task()
                    {
                        durationSec = durationSingle * currentSpeedCopy,
                        onStart = () =>
                    {
                    // ドロップ開始タイムの摩擦係数を使って現在の開始Valueを求める
                    var currentStartValue = startValue + ((endValue - startValue) * (1.0f - currentFrictionCopy));
                        // No first-bounce check is needed here, because rises only occur between
                        // drops. The peak is endValue + fixBounceSize on every rise.
                        if (fixBounceSize != -1)
                        {
                        // 固定バウンスサイズが指定された場合は、き１バウンド目以外は有無を言わさずリセットする
                        currentStartValue = startValue + ((endValue - startValue) + fixBounceSize);
                        }

                    // 着地タイムの計測
                    Easing.Start(
                            easingInTag,
                            Easing.SineIn,
                            UnityEngine.Time.time,
                            durationSingle * currentSpeedCopy,
                            endValue, currentStartValue);
                        },
                        onUpdate = (progress) =>
                    {
                        // Reads the rise easing at the current clock time. The Update clamp holds
                        // the peak if frames run past the task's duration.
                        var currentValue = Easing.Update(easingInTag, UnityEngine.Time.time);
                        // Same callback as the drops, so the caller sees one continuous value.
                        runningAction(currentValue);
                    }
                    }
                    );
                }
                else
                {
                    // 最後の１回の時にはfinishを登録する
                    if (finishAction != null)
                    {
                        // On the last pass the finish task is added after the final drop task, so
                        // it sits at the end of everything added for this tag.
                        Sequencer.Add(
                            tag,
                            groupKey,
                            0.01f,
                            new Action(() => { finishAction(); }));
                    }
                }
            }
        }

        /// <summary>
        /// バウンス付きイージングアニメーションを置き換えセットする
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="duration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <param name="bounceCount"></param>
        /// <param name="speedUpRate"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="friction"></param>
        /// <param name="fixBounceSize"></param>
        /// <param name="groupKey"></param>
        public static void ReplaceBounceTweenTask(string tag,
            float duration, float startValue, float endValue,
            int bounceCount, float speedUpRate,
            Action<float> runningAction,
            Action finishAction = null,
            float friction = -1,
            float fixBounceSize = -1,
            string groupKey = "default"
            )
        {
            if (!Sequencer.IsFinished(tag))
            {
                Sequencer.Reset(tag);
            }

            AddBounceTweenTask(
            tag,
            duration,
            startValue,
            endValue,
            bounceCount,
            speedUpRate,
            runningAction,
            finishAction,
            friction,
            fixBounceSize,
            groupKey);
        }




        /// <summary>
        /// Fixed-distance fall followed by one bounce. The first pass adds a drop from startValue
        /// to endValue over duration, then a rise to endValue + bounceSize. The second pass adds
        /// the fall back to endValue and the finish task. With bounceDuration 0.6, the rise and the
        /// second fall last 0.3 s each.
        /// </summary>
        public static void AddSingleBounceTweenTask(
            string tag,
            float duration,
            float bounceDuration,
            float startValue,
            float endValue,
            float bounceSize,
            Action<float> runningAction,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // 上昇 or 下降で2回処理する
            var executeCount = 2;

            // 折り返しは２回処理するので絶対時間の半分にして返す
            var realBounceDuration = bounceDuration / 2.0f;


            // Exactly two passes. Only the first adds a rise, and only the second adds the finish
            // task.
            for (int i = 1; i <= executeCount; i++)
            {
                // コールバック登録用にキャプチャ済み変数を作る
                var i_copy = i;

                // ドロップ開始のイージング
                var easingOutTag = tag + "_" + easingIndex;
                // One easing key per task, taken at registration.
                easingIndex++;
                // The first drop lasts duration; the second lasts half of bounceDuration.
                Sequencer.Add(
                tag,
                groupKey,
                new Sequencer.Task()
                {
                    durationSec = i_copy == 1 ? duration : realBounceDuration,
                    onStart = () =>
                {
                    // The first drop starts from startValue.
                    var currentStartValue = startValue;

                    // The second drop starts from the bounce peak.
                    if (i_copy != 1)
                    {
                        // This equals endValue + bounceSize. For example, end 0 and bounceSize 30
                        // give a peak of 30.
                        currentStartValue = startValue + ((endValue - startValue) + bounceSize);
                    }

                    // 着地タイムの計測
                    Easing.Start(
                        easingOutTag,
                        Easing.QuadraticIn,
                        UnityEngine.Time.time,
                        i_copy == 1 ? duration : realBounceDuration,
                        currentStartValue, endValue);
                },
                    onUpdate = (progress) =>
                {
                    // The easing started in onStart is read at the current clock time; the
                    // sequencer's progress is unused.
                    var currentValue = Easing.Update(easingOutTag, UnityEngine.Time.time);
                    // runningAction must be given; it is called without a null check.
                    runningAction(currentValue);
                }
                }
                );

                // ２つ目以降ならばらバウンドさせる
                if (i != executeCount)
                {
                    // ドロップ開始のイージング
                    var easingInTag = tag + "_" + easingIndex;
                    // The rise gets its own key so that its easing does not overwrite the drop's.
                    easingIndex++;
                    // Rise task, added between the two drops.
                    Sequencer.Add(
                    tag,
                    groupKey,
                    new Sequencer.Task()
                    {
                        durationSec = realBounceDuration,
                        onStart = () =>
                    {
                        // Peak of the rise, the same value the second drop starts from, so the
                        // motion is continuous at the top.
                        var currentStartValue = startValue + ((endValue - startValue) + bounceSize);

                        // 着地タイムの計測
                        Easing.Start(
                            easingInTag,
                            Easing.QuadraticOut,
                            UnityEngine.Time.time,
                            realBounceDuration,
                            endValue, currentStartValue);
                    },
                        onUpdate = (progress) =>
                    {
                        // QuadraticOut slows toward the peak, and the following QuadraticIn drop
                        // speeds away from it.
                        var currentValue = Easing.Update(easingInTag, UnityEngine.Time.time);
                        // The same callback receives drop and rise values alike.
                        runningAction(currentValue);
                    }
                    }
                    );
                }
                else
                {
                    // 最後の１回の時にはfinishを登録する
                    if (finishAction != null)
                    {
                        // Added after the second drop, so it comes last among this tag's tasks.
                        Sequencer.Add(
                            tag,
                            groupKey,
                            0.01f,
                            new Action(() => { finishAction(); }));
                    }
                }
            }
        }

        /// <summary>
        /// Same reset-then-add rule as the other replace methods, for the single-bounce tween.
        /// </summary>
        public static void ReplaceSingleBounceTweenTask(
            string tag,
            float duration,
            float bounceDuration,
            float startValue,
            float endValue,
            float bounceSize,
            Action<float> runningAction,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // The reset only happens when the tag is unfinished.
            if (!Sequencer.IsFinished(tag))
            {
                // Runs before the new tasks are added.
                Sequencer.Reset(tag);
            }

            // Arguments are forwarded unchanged and in the same order.
            AddSingleBounceTweenTask(
                tag,
                duration,
                bounceDuration,
                startValue,
                endValue,
                bounceSize,
                runningAction,
                finishAction,
                groupKey);
        }

        /// <summary>
        /// 落下する様な単発バウンス付きイージングアニメーションを追加する
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="masterDuration"></param>
        /// <param name="bounceDuration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <param name="masterValue"></param>
        /// <param name="bounceSize"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="groupKey"></param>
        public static void AddSingleBounceWithGravity(
            string tag,
            float masterDuration,
            float bounceDuration,
            float startValue,
            float endValue,
            float masterValue,
            float bounceSize,
            Action<float> runningAction,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // The bounce is split into a rise and a fall of equal length, each half of
            // bounceDuration.
            var realBounceDuration = bounceDuration / 2.0f;

            // ドロップ開始のイージング
            var dropEasingTag = tag + "_" + easingIndex;
            // Key for the initial fall's easing.
            easingIndex++;
            // The fall eases toward masterValue, a target beyond endValue, and is cut off where it
            // crosses endValue. For example, start 100, end 0, master -50 and masterDuration 1
            // give value = 100 - 150t². That reaches 0 at t ≈ 0.816 s, where the bounce begins.
            Sequencer.Add(
                tag,
                groupKey,
                new Sequencer.Task()
                {
                    durationSec = masterDuration,
                    onStart = () =>
                    {
                        // The fall's easing starts when the sequencer starts this task.
                        Easing.Start(
                            dropEasingTag,
                            Easing.QuadraticIn,
                            UnityEngine.Time.time,
                            masterDuration,
                            startValue, masterValue);
                    },
                    onUpdate = (progress) =>
                    {
                        // The clock drives the value, not the progress argument.
                        var currentValue = Easing.Update(
                            dropEasingTag,
                            UnityEngine.Time.time);

                        // Set only on the frame where the fall crosses endValue.
                        bool isBounce = false;
                        // Only a value below endValue triggers the bounce. When startValue is
                        // below endValue, the first update already does.
                        if (currentValue < endValue)
                        {
                            // The fall is clamped so that runningAction never receives a value
                            // past endValue.
                            currentValue = endValue;
                            // The bounce tasks are queued from inside this callback, after the
                            // value has been reported.
                            isBounce = true;
                        }

                        // 現在の値を指定して走らせるアクション
                        runningAction(currentValue);

                        // バウンドさせる場合
                        if (isBounce)
                        {
                            // ここでフォース停止される
                            Sequencer.SetForceFinish(tag);

                            // ドロップ開始の追加
                            var easingOutTag = tag + "_" + easingIndex;
                            // The rise key is taken only when the bounce actually happens.
                            easingIndex++;
                            // The rise and fall are added only after SetForceFinish on the tag,
                            // and in that order: rise, fall, then the optional finish task.
                            Sequencer.Add(
                                tag,
                                groupKey,
                                new Sequencer.Task()
                                {
                                    durationSec = realBounceDuration,
                                    onStart = () =>
                                    {
                                        // The rise goes from endValue to endValue + bounceSize.
                                        // The expression startValue + (endValue - startValue) +
                                        // bounceSize simplifies to that.
                                        Easing.Start(
                                            easingOutTag,
                                            Easing.QuadraticOut,
                                            UnityEngine.Time.time,
                                            realBounceDuration,
                                            endValue, (startValue + ((endValue - startValue) + bounceSize)));
                                    },
                                    onUpdate = (bouneProgress) =>
                                    {
                                        // Each rise frame reads its own easing at the current
                                        // clock time.
                                        var bounceValue = Easing.Update(
                                            easingOutTag,
                                            UnityEngine.Time.time);

                                        // Caps the rise at the peak, so it never reports a value
                                        // above endValue + bounceSize.
                                        if (bounceValue > (startValue + ((endValue - startValue) + bounceSize)))
                                        {
                                            // The clamped value is the same peak the fall starts
                                            // from.
                                            bounceValue = (startValue + ((endValue - startValue) + bounceSize));
                                        }

                                        // The rise values go through the same callback as the
                                        // fall.
                                        runningAction(bounceValue);
                                    }
                                }
                            );

                            // 着地イージング開始の追加
                            var easingInTag = tag + "_" + easingIndex;
                            // Key for the return fall, taken right after the rise key.
                            easingIndex++;
                            // The return fall is added after the rise so that it follows it.
                            Sequencer.Add(
                                tag,
                                groupKey,
                                new Sequencer.Task()
                                {
                                    durationSec = realBounceDuration,
                                    onStart = () =>
                                    {
                                        // Falls from the peak back to endValue with QuadraticIn.
                                        Easing.Start(
                                            easingInTag,
                                            Easing.QuadraticIn,
                                            UnityEngine.Time.time,
                                            realBounceDuration,
                                            (startValue + ((endValue - startValue) + bounceSize)), endValue);
                                    },
                                    onUpdate = (bouneProgress) =>
                                    {
                                        // Each fall frame reads its easing at the current clock
                                        // time.
                                        var bounceValue = Easing.Update(
                                            easingInTag,
                                            UnityEngine.Time.time);

                                        // Holds the value at endValue, so it ends exactly on the
                                        // ground.
                                        if (bounceValue < endValue)
                                        {
                                            // Never reports a value below endValue.
                                            bounceValue = endValue;
                                        }

                                        // The final values of the bounce go to the same callback.
                                        runningAction(bounceValue);
                                    }
                                }
                            );

                            // The finish task is added only if finishAction is given, and last.
                            if (finishAction != null)
                            {
                                // Added after the fall task, so it trails the whole bounce.
                                Sequencer.Add(
                                    tag,
                                    groupKey,
                                    0.01f,
                                    new Action(() => { finishAction(); }));
                            }
                        }
                    }
                }
                );

        }

        /// <summary>
        /// 落下する様な単発バウンス付きイージングアニメーションを置き換えセットする
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="masterDuration"></param>
        /// <param name="bounceDuration"></param>
        /// <param name="startValue"></param>
        /// <param name="endValue"></param>
        /// <param name="masterValue"></param>
        /// <param name="bounceSize"></param>
        /// <param name="runningAction"></param>
        /// <param name="finishAction"></param>
        /// <param name="groupKey"></param>
        public static void ReplaceSingleBounceWithGravity(
            string tag,
            float masterDuration,
            float bounceDuration,
            float startValue,
            float endValue,
            float bounceSize,
            float masterValue,
            Action<float> runningAction,
            Action finishAction = null,
            string groupKey = "default"
            )
        {
            // The parameters list bounceSize before masterValue, but they are passed by name into
            // AddSingleBounceWithGravity, which lists masterValue first. Callers of the two
            // methods therefore give these two arguments in different orders.
            if (!Sequencer.IsFinished(tag))
            {
                // The reset runs before the new fall is added.
                Sequencer.Reset(tag);
            }

            // The arguments are reordered to match AddSingleBounceWithGravity's parameter list.
            AddSingleBounceWithGravity(
                tag,
                masterDuration,
                bounceDuration,
                startValue,
                endValue,
                masterValue,
                bounceSize,
                runningAction,
                finishAction,
                groupKey
            );
        }

        /// <summary>
        /// 60フレーム前提で、60分割した値を、指定の周期毎に0<-->1をイージング付きで返す。sinを使用
        /// </summary>
        /// <param name="cycle"></param>
        /// <param name="sec"></param>
        /// <returns></returns>
        public static float GetSinBlink(float cycle, float sec)
        {
            // Converts elapsed seconds to degrees, one full turn per cycle seconds. For example,
            // cycle 2 and sec 0.5 give 90°.
            float kaku = 360.0f / cycle * sec;
            // Degrees to radians.
            float rad = kaku * (float)Math.PI / 180;
            // sin(90°) = 1. At sec 0 it is 0, and at sec 1.5 (270°) it is -1.
            float sin = (float)Math.Sin(rad);
            // Maps -1..1 onto 0..1, so the blink starts at 0.5. A cycle of 0 makes the angle
            // infinite and the result NaN.
            sin = (sin + 1) / 2;
            // Returns a value in 0..1 that repeats every cycle seconds.
            return sin;
        }



        /// <summary>
        /// アニメーションのユニットテストを行う。
        /// 一万件登録したさいに、どの程度のパフォーマンスが発揮されるか計測する。
        /// </summary>
        public static string Unittest()
        {

            //計測値をストリームに出力
            var sb = new System.Text.StringBuilder();
            // Builds a text report and returns it; nothing is printed here.
            sb.Append("====AnimUtils UNITTEST START====\n");

            {
                // Measures the cost of registering 10000 tweens and then ten sequencer updates.
                sb.Append("====[test2] 負荷テスト ====\n");
                // Collects garbage before the baseline is read, so collectible objects left from
                // earlier do not count toward the difference.
                GC.Collect();
                //ベース時点のメモリ
                var preMemory = GC.GetTotalMemory(false);
                // The baseline is recorded in the report before any tweens are registered.
                sb.Append(string.Format("preMemory={0}\n", preMemory));

                // ストップウォッチインスタンス作成
                var sw = new System.Diagnostics.Stopwatch();
                // The registration timer covers only the loop below.
                sb.Append("\t計測開始... \n");
                // Started just before the first registration.
                sw.Start();

                // Captured by every runningAction, so all 10000 tweens add into this one variable.
                var testInt = 1;
                // Tags "test0" through "test9999" are all distinct. Each call also takes one
                // number from the shared easing counter.
                for (int i = 0; i < 10000; i++)
                {
                    // Each tween uses startTime 1, duration 100, start value 1 and end value 100
                    // with OutBounce.
                    AnimUtils.AddTweenTask(
                        "test" + i,
                        Easing.OutBounce,
                        1f, 100,
                        1f, 100,
                        (r) =>
                        {
                            // Values stay between 1 and 100. Ten updates of 10000 tweens add at
                            // most about ten million, which fits in an int.
                            testInt = testInt + (int)r;
                        },
                        () =>
                        {
                        }
                        );
                }
                // Registration time ends here, before any update runs.
                sw.Stop();

                // Converts ticks to seconds by dividing by Stopwatch.Frequency, the tick rate.
                var registerSeconds = ((double)sw.ElapsedTicks / (double)System.Diagnostics.Stopwatch.Frequency);
                // Registration seconds go into the report.
                sb.Append(string.Format("登録計測時間：{0}\n", registerSeconds));
                // Reset clears the elapsed time, so the next measurement starts from zero.
                sw.Reset();
                // The update timer starts here.
                sw.Start();

                // Ten calls, passing 0 through 9 to Sequencer.Update.
                for (float i = 0; i < 10; i++)
                {
                    // Each call runs whatever the sequencer does with its tasks, including the
                    // 10000 added above.
                    Sequencer.Update(i);
                }
                // The memory reading below comes after this stop, so it is not included in the
                // timing.
                sw.Stop();

                // Marks the end of the timed work in the report.
                sb.Append("\t完了。  \n");

                //使用メモリ
                var postMemory = GC.GetTotalMemory(false);
                // The difference includes everything allocated since the baseline and not yet
                // collected: tasks, easings and closures.
                sb.Append(string.Format("利用メモリ量：{0}\n", postMemory - preMemory));

                // Same conversion from ticks to seconds as for registration.
                var runSeconds = ((double)sw.ElapsedTicks / (double)System.Diagnostics.Stopwatch.Frequency);
                // Update seconds are recorded after the memory figure.
                sb.Append(string.Format("実行計測時間：{0}\n", runSeconds));

            }

            // Closes the report.
            sb.Append("====UNITTEST END====\n\n");

            // The caller decides where the report goes.
            return sb.ToString();
        }
    }
}
