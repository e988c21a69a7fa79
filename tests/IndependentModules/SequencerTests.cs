/*
 * Step builds a task that logs its start and end, and Run logs each tick before calling
 * Sequencer.Update, so the log shows which tick fires each callback.
 */
using System.Collections.Generic;
using net.talvira.cs.game.IndependentModules;
using Xunit;

public class SequencerTests
{
	static List<string> log = new List<string>();

	static Sequencer.Task Step(string name, float seconds)
	{
		return new Sequencer.Task {
			durationSec = seconds,
			onStart = () => log.Add(name + " start"),
			onFinished = () => log.Add(name + " end")
		};
	}

	static void Run(int from, int to)
	{
		for (int t = from; t <= to; t++) {
			log.Add("t" + t);
			Sequencer.Update(t);
		}
	}

	[Fact]
	public void OneTagRunsInTurnOtherTagsSideBySide()
	{
		if (Fresh.Outside(this)) return;
		Sequencer.Add("a", Step("a1", 2), Step("a2", 2));
		Sequencer.Add("b", Step("b1", 3));
		Run(0, 4);
		// a1 (2 s) ends at t2 and a2 starts in that same update, ending at t4; b1 runs alongside
		// and ends at t3.
		Assert.Equal("t0 a1 start b1 start t1 t2 a1 end a2 start t3 b1 end t4 a2 end", string.Join(" ", log));
	}

	[Fact]
	public void GroupActionRunsOnceWhenItsGroupIsDone()
	{
		if (Fresh.Outside(this)) return;
		int fired = 0;
		Sequencer.Add("x", "g", Step("x", 1));
		Sequencer.Add("y", "g", Step("y", 2));
		Sequencer.Add("z", Step("z", 9));
		// z is outside group g, so only y's 2 s task holds the action back until t2.
		Sequencer.AddOnGroupFinishedAction("g", () => fired++);
		Run(0, 1);
		Assert.Equal(0, fired);
		Run(2, 3);
		Assert.Equal(1, fired);
		// Registered on a group that is already done, the action runs at once.
		Sequencer.AddOnGroupFinishedAction("g", () => fired++);
		Assert.Equal(2, fired);
	}

	[Fact]
	public void ForceFinishEndsEveryTaskQueuedBeforeIt()
	{
		if (Fresh.Outside(this)) return;
		Sequencer.Add("f", Step("f1", 10), Step("f2", 10));
		Run(0, 0);
		// f1 and f2 both end at the next update; f3, queued after the call, runs normally.
		Sequencer.SetForceFinish("f");
		Sequencer.Add("f", Step("f3", 10));
		Run(1, 2);
		Assert.Equal("t0 f1 start t1 f1 end f2 end t2 f3 start", string.Join(" ", log));
	}

	[Fact]
	public void ResetDropsPendingTasksUnfinished()
	{
		if (Fresh.Outside(this)) return;
		Sequencer.Add("r", Step("r1", 1), Step("r2", 1));
		Run(0, 0);
		// Reset drops r1 and r2 without their end callbacks.
		Sequencer.Reset("r");
		Assert.True(Sequencer.IsFinished("r"));
		Run(1, 2);
		Assert.Equal("t0 r1 start t1 t2", string.Join(" ", log));
	}
}
