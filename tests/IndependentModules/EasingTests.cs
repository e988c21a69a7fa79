/*
 * Drives tag-keyed easings with explicit times: Start registers one, Update reads it, Pause and
 * Resume shift it, and Stop removes it.
 */
using System.Collections.Generic;
using net.talvira.cs.game.IndependentModules;
using Xunit;

public class EasingTests
{
	[Fact]
	public void StartUpdateStopByTag()
	{
		if (Fresh.Outside(this)) return;
		Easing.Start("e", Easing.QuadraticIn, 10f, 4f, 0f, 100f);
		Easing.Start("f", Easing.Linear, 10f, 4f, 0f, 100f);
		// Start 10, duration 4: at 12 QuadraticIn gives (2/4)² × 100 = 25 and Linear gives 50;
		// past the end both stay at 100.
		Assert.Equal(25f, Easing.Update("e", 12f));
		Assert.Equal(50f, Easing.Update("f", 12f));
		Assert.Equal(100f, Easing.Update("e", 14f));
		Assert.Equal(100f, Easing.Update("e", 16f));
		Easing.Stop("e");
		Assert.Throws<KeyNotFoundException>(() => Easing.Update("e", 14f));
		Assert.Equal(100f, Easing.Update("f", 14f));
	}

	[Fact]
	public void PauseHoldsTheValueAndResumeGoesOnFromIt()
	{
		if (Fresh.Outside(this)) return;
		Easing.Start("e", Easing.Linear, 10f, 4f, 0f, 100f);
		Assert.Equal(25f, Easing.Update("e", 11f));
		Easing.Pause("e", 11f);
		Assert.Equal(25f, Easing.Update("e", 15f));
		Easing.Resume("e", 20f);
		// The 9 s paused from 11 to 20 don't count, so 21 is 2 s in and gives 50; at 22.5 only 3.5
		// of the 4 s have run.
		Assert.Equal(50f, Easing.Update("e", 21f));
		Assert.True(Easing.IsRunning("e", 22.5f));
	}
}
