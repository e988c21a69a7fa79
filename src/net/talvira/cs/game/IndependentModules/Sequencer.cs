/*
 * Runs timed tasks in order on a clock that the caller supplies. Each tag owns a queue, and
 * separate queues advance side by side. Callers enqueue `TaskBase` objects under a tag and an
 * optional group, then call `Update(currentTimeSec)` once per frame. Only the head task of each
 * queue is started, given progress and finished. Everything lives in static dictionaries shared by
 * all callers. Queries like `IsFinished` and `GroupIsFinished` read that state. Force-finish
 * markers and pausing change how the next `Update` treats a queue. Group callbacks fire from
 * `Update(float)` once every queue in their group is empty.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;
using UnityEngine;

namespace net.talvira.cs.game.IndependentModules
{
	/// <summary>
	/// Sequencer.
	/// 並列動作を逐次的に表現するためのクラス。
	/// </summary>
	public class Sequencer
	{
		/// <summary>
		/// Fallback tag and group whenever one is null or omitted. `UniqueKey` shows no `Equals`
		/// override, so it matches only this instance.
		/// </summary>
		public static UniqueKey DefaultKey = new UniqueKey("DefaultKey!");
		/// <summary>
		/// Holds at most one callback per group. A later registration replaces an earlier one, and
		/// `Update(float)` removes each entry after firing it.
		/// </summary>
		public static Dictionary<IUniqueKey, Action> onGroupFinishedActions = new Dictionary<IUniqueKey, Action>();
		/// <summary>
		/// One queue per tag. Tasks inside a queue run one after another.
		/// </summary>
		static Dictionary<IUniqueKey, Sequence> _tasks = new Dictionary<IUniqueKey, Sequence>();
		/// <summary>
		/// Cached "nothing pending" flag that lets queries return early. `Add` clears it when it
		/// enqueues at least one task. `IsFinished()` sets it again once every queue is empty.
		/// </summary>
		static bool allStopped = true;

		public static void AddOnGroupFinishedAction( string groupKey, Action action )
		{
			AddOnGroupFinishedAction( StringKey.Get( groupKey ), action );
		}
		public static void AddOnGroupFinishedAction( IUniqueKey key, Action action )
		{
			// If the group already has no pending tasks, the action runs now and is never stored.
			if( GroupIsFinished( key ) )
			{
				action();
				return;
			}

			onGroupFinishedActions[key] = action;
		}

		/// <summary>
		/// FIFO of tasks where only index 0 is advanced. `groupKey` is whichever group the latest
		/// `Add` for this tag named.
		/// </summary>
		class Sequence
		{
			enum GroupKey { Default, }
			public IUniqueKey groupKey = DefaultKey;

			public bool paused;

			public List<TaskBase> tasks;
			public Sequence() { tasks = new List<TaskBase>(); }
			public void Add( TaskBase task ) { tasks.Add( task ); }
			public int Count { get { return tasks.Count; } }
			public TaskBase this[int i] { get { return tasks[i]; } }
			public void Remove( TaskBase task ) { tasks.Remove( task ); }
		}
		/// <summary>
		/// Logging helper, used by the action-list `Add` overload.
		/// </summary>
		static void l( string str )
		{
			Debug.Log( str );
		}



		//
		// public functions.
		//

		/// <summary>
		/// Reset the specified data.
		/// </summary>
		/// <param name="tag">Tag.</param>
		public static void Reset( string tag )
		{
			Reset( StringKey.Get( tag ) );
		}
		/// <summary>
		/// Swaps in an empty queue. Pending tasks are dropped without their `onFinished`, the group
		/// returns to `DefaultKey` and the pause flag is cleared.
		/// </summary>
		public static void Reset( IUniqueKey tag = null )
		{
			if( tag == null ) tag = DefaultKey;
			_tasks[tag] = new Sequence();
		}
		/// <summary>
		/// Resets the all.
		/// </summary>
		public static void ResetAll()
		{
			// dictionaryを捨てて新規作成
			_tasks = null;
			// Drops every queue. `onGroupFinishedActions` and `allStopped` are left as they are.
			_tasks = new Dictionary<IUniqueKey, Sequence>();

		}

		//
		// Add - 
		//
		public static void Add( params TaskBase[] tasks )
		{
			Add( DefaultKey, DefaultKey, tasks: tasks );
		}
		public static void Add( IUniqueKey tag, params TaskBase[] tasks )
		{
			Add( tag, DefaultKey, tasks: tasks );
		}
		public static void Add( string tag, params TaskBase[] tasks )
		{
			Add( StringKey.Get( tag ), DefaultKey, tasks: tasks );
		}
		public static void Add( string tag, string groupKey, params TaskBase[] tasks )
		{
			Add( StringKey.Get( tag ), StringKey.Get( groupKey ), tasks: tasks );
		}
		public static void Add(
			IUniqueKey tag = null,
			IUniqueKey groupKey = null,
			params TaskBase[] tasks )
		{
			if( tag == null ) tag = DefaultKey;
			if( groupKey == null ) groupKey = DefaultKey;
			if( _tasks.ContainsKey( tag ) == false )
				_tasks[tag] = new Sequence();

			// Overwritten on every call, even one with no tasks, so a tag's group is the one named
			// last.
			_tasks[tag].groupKey = groupKey;

			// With no tasks, the call only creates or regroups the queue and leaves `allStopped`
			// untouched.
			if( tasks.Length == 0 ) return;
			foreach( var t in tasks )
				_tasks[tag].Add( t );
			allStopped = false;
		}

		//
		// Add - 1sec per OnStart/OnFinished
		//


		// 1秒間の処理を登録
		public static void Add( float durationSec, params Action[] actions )
		{
			Add( tag: DefaultKey, groupKey: DefaultKey, durationSec: durationSec, actions: actions );
		}
		public static void Add( string tag, float durationSec, params Action[] actions )
		{
			Add( tag: StringKey.Get( tag ), durationSec: durationSec, actions: actions );
		}

		public static void Add( IUniqueKey tag, float durationSec, params Action[] actions )
		{
			Add( tag: tag, groupKey: DefaultKey, durationSec: durationSec, actions: actions );
		}

		public static void Add( string tag, string groupKey, float durationSec, params Action[] actions )
		{
			Add( StringKey.Get( tag ), StringKey.Get( groupKey ), durationSec: durationSec, actions: actions );
		}

		/// <summary>
		/// Each action becomes its own `Task` whose `onFinished` is that action. The tasks are
		/// queued in argument order, so the actions fire one `durationSec` apart.
		/// </summary>
		public static void Add(
			IUniqueKey tag = null,
			IUniqueKey groupKey = null,
			float durationSec = 1.0f,
			params Action[] actions )
		{
			if( tag == null ) tag = DefaultKey;
			if( groupKey == null ) groupKey = DefaultKey;
			// Logs whenever the duration is exactly 1.0, including when a caller passes 1.0 on
			// purpose.
			if( durationSec == 1.0f ) l( "durationSec not inited." );
			List<Task> buff = new List<Task>();

			foreach( var action in actions )
				buff.Add( new Task { durationSec = durationSec, onFinished = action } );

			Add( tag, groupKey, buff.ToArray() );
		}

		//
		// AddWait
		//
		public static void AddWait( string tag, float durationSec )
		{
			AddWait( StringKey.Get( tag ), durationSec );
		}
		public static void AddWait( IUniqueKey tag, float durationSec )
		{
			Add( tag, new Task { durationSec = durationSec } );
		}
		public static void AddWait( string tag, string groupKey, float durationSec )
		{
			AddWait( StringKey.Get( tag ), StringKey.Get( groupKey ), durationSec );
		}
		public static void AddWait( IUniqueKey tag, IUniqueKey groupKey, float durationSec )
		{
			// A task with only no-op callbacks. It holds the head of the queue for `durationSec`
			// and so delays whatever follows.
			Add( tag, groupKey, new Task { durationSec = durationSec } );
		}



		//
		// 終了情報の取得
		//

		public static bool IsFinished()
		{
			// Once the flag is set, the loop is skipped until an `Add` clears it.
			if( allStopped ) return true;

			foreach( var v in _tasks )
				if( v.Value.Count != 0 ) return false;

			allStopped = true;
			return true;
		}
		public static bool IsFinished( string tag )
		{
			return IsFinished( StringKey.Get( tag ) );
		}
		public static bool IsFinished( IUniqueKey tag )
		{
			if( allStopped ) return true;
			// A tag that was never added counts as finished, which is what keeps `Update(tag)` and
			// `SetForceFinish` away from missing keys.
			if( _tasks.ContainsKey( tag ) == false ) return true;
			return !( ( _tasks[tag] != null ) && ( _tasks[tag].Count != 0 ) );
		}


		//
		// グループ単位で終了情報取得
		//
		public static bool GroupIsFinished( string groupKey )
		{
			if( allStopped ) return true;
			return GroupIsFinished( StringKey.Get( groupKey ) );
		}
		public static bool GroupIsFinished( IUniqueKey groupKey )
		{
			if( allStopped ) return true;

			// A group is finished when no queue carrying its key holds tasks. A group that no
			// queue carries counts as finished.
			foreach( var v in _tasks )
			{
				var sequence = v.Value;
				if( sequence.groupKey.Equals( groupKey ) )
					if( sequence.Count != 0 ) return false;
			}


			return true;
		}




		//
		// Update
		//
		public static void Update( IUniqueKey tag, float currentTimeSec, bool chainNextSequence = false )
		{
			// Advances only the head task of one tag, and a paused queue is skipped entirely.
			// Example from the test below: a 5s task starts at 0 and finishes at 5. With chaining,
			// the 4s task behind it starts in that same call at 5 and finishes at 9.
			if( allStopped ) return;
			if( IsFinished( tag ) ) return;
			if( _tasks[tag].paused != false ) return;

			// A pending force-finish marker anywhere in the queue wins over the head task for this
			// call.
			if( CheckForceFinish( tag ) ) return;

			TaskBase t = _tasks[tag][0];
			// The start time comes from the caller's clock, so durations are measured against the
			// values passed in, not against Unity time.
			if( t.isStarted == false )
			{
				t.isStarted = true;
				t.isRunning = true;
				t.startTimeSec = currentTimeSec;
				t.RunOnStart();
			}

			// Example: started at 3, duration 4, now 5 gives 0.5. Clamped at 1 for late frames and
			// for a zero duration.
			var timeRate = ( currentTimeSec - t.startTimeSec ) / t.durationSec;
			if( timeRate > 1.0f || float.IsNaN( timeRate ) )
				timeRate = 1.0f;
			t.RunOnUpdate( timeRate );

			// A zero-duration task starts and finishes in the same call.
			if( t.IsFinished( currentTimeSec ) )
			{
				t.isRunning = false;
				t.isFinished = true;
				t.RunOnFinished();

				// Callbacks may have removed the tag, for example through `ResetAll`.
				if( _tasks.ContainsKey( tag ) )
					_tasks[tag].Remove( t );

				// Re-runs the whole-table update at the same time, so the next queued task starts
				// without waiting a frame.
				if( chainNextSequence ) Update( currentTimeSec );

			}
		}
		public static void Update( float currentTimeSec )
		{
			if( allStopped ) return;

			// A snapshot of the keys, because callbacks and chained updates can add or remove tags
			// while this loop runs.
			var keyCheck = new List<IUniqueKey>( _tasks.Keys );

			foreach( var key in keyCheck )
			{
				if( _tasks.ContainsKey( key ) == false ) continue;
				if( _tasks[key] == null ) continue;

				if( _tasks[key].Count == 0 ) continue;
				Update( key, currentTimeSec, true );
				if( _tasks.ContainsKey( key ) == false ) continue;

				var groupKey = _tasks[key].groupKey;
				if( onGroupFinishedActions.ContainsKey( groupKey ) )
				{
					// Checked after each queue is updated, so the group callback fires in the same
					// call that empties the group's last queue.
					if( GroupIsFinished( groupKey ) )
					{
						// グループが終了してたら発火させて削除
						onGroupFinishedActions[groupKey]();
						onGroupFinishedActions.Remove( groupKey );
					}
					else
					{
					}
				}
				else
				{
				}
			}
		}

		//
		// SetForceFinish
		//

		public static void SetForceFinish( string tag )
		{
			SetForceFinish( StringKey.Get( tag ) );
		}
		public static void SetForceFinish( IUniqueKey tag )
		{
			if( allStopped ) return;
			// Appends a marker at the end of the queue. Tasks added after it stay queued behind
			// it. A paused queue is not force-finished until it is resumed, because `Update(tag)`
			// returns before `CheckForceFinish`.
			if( IsFinished( tag ) ) return;
			if( _tasks.ContainsKey( tag ) == false ) return;
			_tasks[tag].Add( new ForceFinishTask() );
		}
		public static void SetForceFinish()
		{
			SetForceFinish( DefaultKey );
		}
		public static void SetGroupForceFinish( string groupKey )
		{
			SetGroupForceFinish( StringKey.Get( groupKey ) );
		}
		public static void SetGroupForceFinish( IUniqueKey groupKey )
		{
			if( allStopped ) return;

			// Marks every queue in the group, including empty ones. An empty queue then holds just
			// the marker, which its next `Update` removes.
			foreach( var v in _tasks.Where( a => a.Value.groupKey.Equals( groupKey ) ) )
				v.Value.tasks.Add( new ForceFinishTask() );

		}
		public static void SetAllForceFinish()
		{
			if( allStopped ) return;
			foreach( var v in _tasks )
				if( IsFinished( v.Key ) == false ) _tasks[v.Key].Add( new ForceFinishTask() );
		}
		/// <summary>
		/// Finds the last marker, runs `onFinished` for every task up to and including it in queue
		/// order, then removes them. Tasks that never started get `onFinished` without `onStart`.
		/// Example: [A, B, FF, C] fires A then B, removes FF, B and A, and leaves [C] for the next
		/// update.
		/// </summary>
		static bool CheckForceFinish( IUniqueKey tag )
		{
			// ForceFinishがなければ終了
			var last = -1;
			for( var i = _tasks[tag].Count - 1; i >= 0; i-- )
			{
				if( _tasks[tag][i] is ForceFinishTask )
				{
					last = i;
					break;
				}
			}
			if( last == -1 ) return false;

			// 逐次的に終了
			for( var i = 0; i <= last; i++ )
				_tasks[tag][i].RunOnFinished();

			// Removing from the back keeps the earlier indexes valid while the loop runs.
			for( var i = last; i >= 0; i-- )
				if( _tasks[tag].Count != 0 ) _tasks[tag].Remove( _tasks[tag][i] );

			return true;
		}

		//
		// Pause/Resume
		//
		public static void Pause( IUniqueKey tag )
		{
			// The dictionary indexer throws `KeyNotFoundException` for an unknown tag.
			// `startTimeSec` is not changed, so paused time counts: a 5s task started at 0, paused
			// at 2 and resumed at 10 finishes on its first update after resuming.
			_tasks[tag].paused = true;
		}

		public static void Resume( IUniqueKey tag )
		{
			_tasks[tag].paused = false;
		}
		public static void Pause()
		{
			// Affects only queues that exist now. A queue created later starts unpaused.
			foreach( var v in _tasks )
				v.Value.paused = true;
		}

		public static void Resume()
		{
			foreach( var v in _tasks )
				v.Value.paused = false;
		}


		// unit tests
		public static string Unittest()
		{
			// Drives the static sequencer with whole-second times and logs callback output. All
			// tests share the same static state, so each one starts with whatever earlier tests
			// left behind.
			StringBuilder sb = new StringBuilder();
			sb.Append( "====UNITTEST START====\n" );


			//
			// executing test 1
			//
			sb.Append( "\n====[test 1]====\n" );

			sb.Append( "5フレと4フレの逐次タスクを定義して回します。\n" );


			Add( "test", new[] { new Task {
					durationSec = 5f,
					onStart = () => { sb.Append( "\ttask 1 start. \n" ); },
					onUpdate = (progress) => {
						sb.Append( "\ttask 1 updated. : progress=" + progress + "%\n" );
					},
					onFinished = () => {
						sb.Append( "\ttask 1 finished.\n" );
					}
				} } );


			Add( "test", new TaskBase[] {
				new Task{
				durationSec=4,
				onStart = ()=>{ sb.Append("\ttask 2 start.\n"); },
				onUpdate = (progress)=>{
					sb.Append( "\ttask 2 updated. : progress=" + progress + "%\n");
				},
				onFinished=()=>{
					sb.Append( "\ttask 2 finished.\n");
				}
				},
			} );

			// Covers the trace above: task 1 runs 0–5 and task 2 runs 5–9. Later iterations find
			// the queue empty.
			for( float i = 0.0f; i <= 15.0f; i++ )
			{
				sb.Append( "sequence " + i + ":\n" );
				Update( i );
			}


			//
			// executing test 2
			//
			sb.Append( "\n====[test 2]====\n" );

			sb.Append( "・task1,2が逐次処理、そこに並列でtask b1,b2が割り込んできます。\n" );
			Add( new Task {
				durationSec = 10f,
				onStart = () => { sb.Append( "task 1 start. \n" ); },
				onUpdate = (progress) => {
					sb.Append( "task 1 updated. : progress=" + progress + "%\n" );
				},
				onFinished = () => {
					sb.Append( "task 1 finished.\n" );
				}
			}, new Task {
				durationSec = 5,
				onStart = () => { sb.Append( "task 2 start.\n" ); },
				onUpdate = (progress) => {
					sb.Append( "task 2 updated. : progress=" + progress + "%\n" );
				},
				onFinished = () => {
					sb.Append( "task 2 finished.\n" );
				}
			} );

			for( float i = 0.0f; i < 7.0f; i++ )
				Update( i );


			// A separate tag in group "groupKey" that runs beside the default queue from time 8.
			Add( "parallel001", "groupKey", new Task {
				durationSec = 3,
				onStart = () => { sb.Append( "task b1 start.\n" ); },
				onUpdate = (progress) => {
					sb.Append( "task b1 updated. : progress=" + progress + "%\n" );
				},
				onFinished = () => {
					sb.Append( "task b1 finished.\n" );
				}
			}, new Task {
				durationSec = 3,
				onStart = () => { sb.Append( "task b2 start.\n" ); },
				onUpdate = (progress) => {
					sb.Append( "task b2 updated. : progress=" + progress + "%\n" );
				},
				onFinished = () => {
					sb.Append( "task b2 finished.\n" );
				}
			} );


			for( float i = 8.0f; i < 20.0f; i++ )
				Update( i );

			//
			// execuring test 3 - force finish test
			sb.Append( "\n====[test 3] SetForceFinish test====\n" );
			Add( new TaskBase[] {
				new Task {
					durationSec = 10f,
					onStart = () => { sb.Append( "task 1 start. \n" ); },
					onUpdate = (progress) => {
						sb.Append( "task 1 updated. : progress=" + progress + "%\n" );
					},
					onFinished = () => {
						sb.Append( "task 1 finished.\n" );
					}
				}, new Task {
					durationSec = 5,
					onStart = () => { sb.Append( "task 2 start.\n" ); },
					onUpdate = (progress) => {
						sb.Append( "task 2 updated. : progress=" + progress + "%\n" );
					},
					onFinished = () => {
						sb.Append( "task 2 finished.\n" );
					}
				}
			} );

			for( float i = 0.0f; i < 7.0f; i++ )
				Update( i );

			Add( "parallels001", new Task {
				durationSec = 3,
				onStart = () => { sb.Append( "task 3 start. \n" ); },
				onUpdate = (progress) => { sb.Append( "task 3 updated. : progress=" + progress + "%\n" ); },
				onFinished = () => { sb.Append( "task 3 finished.\n" ); }
			} );


			sb.Append( "・ここでforce finish! ----\n" );
			// Adds a marker to the default queue. The next `Update(0)` fires `onFinished` for
			// tasks 1 and 2 and removes them. The "parallels001" queue is untouched.
			SetForceFinish();

			for( float i = 0.0f; i < 20.0f; i++ )
				Update( i );
			sb.Append( "・↑ここの間でtask1,2が終了し、task3に移っていれば成功です。----\n" );




			//
			// execuring test 4 - not packaging test - add test
			sb.Append( "\n====[test 4] Add(Actions) test 002====\n" );
			sb.Append( "「一つ当たり1秒」のタスクを5つ登録して10まで回しますが、onStart/onFinishがあるためひとつあたり3秒かかります。3まで出れば成功。設計の再検討が必要かも……。\n" );
			Add( DefaultKey, DefaultKey, 1.0f,
					() => sb.Append( "AddAction:1\n" ),
					() => sb.Append( "AddAction:2\n" ),
					() => sb.Append( "AddAction:3\n" ),
					() => sb.Append( "AddAction:4\n" ),
					() => sb.Append( "AddAction:5\n" )
				);

			for( float i = 0.0f; i <= 10.0f; i++ )
				Update( i );

			// Clears only the default tag before the next part.
			Reset();
			sb.Append( "続いて併行処理：\n" );
			Add( "test1", "test1", 1.0f,
					() => sb.Append( "AddAction:1\n" ),
					() => sb.Append( "AddAction:2\n" ),
					() => sb.Append( "AddAction:3\n" ),
					() => sb.Append( "AddAction:4\n" ),
					() => sb.Append( "AddAction:5\n" )
				);
			// Same tag as the previous call, so all ten actions queue one after another in a
			// single sequence.
			Add( "test1", "test1", 1.0f,
					() => sb.Append( "AddAction b:1\n" ),
					() => sb.Append( "AddAction b:2\n" ),
					() => sb.Append( "AddAction b:3\n" ),
					() => sb.Append( "AddAction b:4\n" ),
					() => sb.Append( "AddAction b:5\n" )
				);
			for( float i = 11.0f; i <= 40.0f; i++ )
				Update( i );


			//
			// execuring test 5 - group check
			sb.Append( "\n====[test 5]====\n" );
			sb.Append( "グループ完了をまって実行するActionをテストします。\n" );
			sb.Append( "何度か実行して、他グループが残っていても対象group1が完了していればfinishedが出る事を確認します。\n" );

			System.Random rnd = new System.Random();
			for( int i = 0; i < 10; i++ )
			{
				// `Next(1, 4)` yields `group1`…`group3`. Tag and group are the same, so each group
				// is one queue.
				var groupName = "group" + rnd.Next( 1, 4 );
				var i_copy = i;
				Add( groupName, groupName, 1.0f,
						() => sb.Append( "\tgroupName=" + groupName + " / task " + i_copy + "\n" )
					);

			}
			// Registered after the first batch. If no task landed in `group1`, this fires
			// immediately.
			AddOnGroupFinishedAction( "group1", () => sb.Append( "\t..........Group1 all finished!\n" ) );

			for( int i = 11; i < 20; i++ )
			{
				var groupName = "group" + rnd.Next( 1, 8 );
				var i_copy = i;
				Add( groupName, groupName, 1.0f,
						() => sb.Append( "\tgroupName=" + groupName + " / task " + i_copy + "\n" )
					);
			}

			for( float i = 0.0f; i <= 10.0f; i++ )
			{
				sb.Append( "sequence " + i + ":\n" );
				Update( i );
			}




			sb.Append( "\n\n" );
			sb.Append( "====UNITTEST END====\n" );
			return sb.ToString();

		}






		//
		// Task->Actionは1:1で登録する
		//

		public abstract class TaskBase
		{
			/// <summary>
			/// The callbacks default to no-ops, so `Run*` can call them without checks unless a
			/// caller assigns null.
			/// </summary>
			public Action onStart = () => { };
			public Action<float> onUpdate = (progress) => { };
			public Action onFinished = () => { };
			public float startTimeSec;
			public bool isStarted;
			/// <summary>
			/// Set by `Update`, which only reads `isStarted`.
			/// </summary>
			public bool isRunning;
			public bool isFinished;

			public float durationSec { get; set; }
			public void RunOnStart() { onStart(); }
			public void RunOnUpdate( float progress ) { onUpdate( progress ); }
			public void RunOnFinished()
			{
				onFinished();
			}

			public bool IsFinished( float currentTimeSec )
			{
				// The finish time is inclusive: start 3 with duration 4 finishes when the clock
				// reaches 7.
				return ( startTimeSec + durationSec ) <= currentTimeSec;
			}
		}
		public class Task : TaskBase { }
		/// <summary>
		/// Marker type that `CheckForceFinish` searches for. Its callbacks are the inherited
		/// no-ops.
		/// </summary>
		class ForceFinishTask : TaskBase { }
	}
}
