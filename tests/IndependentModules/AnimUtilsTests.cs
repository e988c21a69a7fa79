/*
 * Two tweens under one tag, driven by Sequencer.Update at whole seconds, must report their values
 * and finish strictly in turn.
 */
using System.Collections.Generic;
using net.talvira.cs.game.IndependentModules;
using Xunit;

public class AnimUtilsTests
{
	[Fact]
	public void TweensOfOneTagEaseToTheirEndInTurn()
	{
		if (Fresh.Outside(this)) return;
		List<string> log = new List<string>();
		AnimUtils.AddTweenTask("tw", Easing.QuadraticIn, 0f, 2f, 10f, 30f, v => log.Add("a" + v), () => log.Add("a done"));
		AnimUtils.AddTweenTask("tw", Easing.Linear, 0f, 1f, 30f, 0f, v => log.Add("b" + v), () => log.Add("b done"));
		for (int t = 0; t <= 4; t++) {
			Sequencer.Update(t);
		}
		// a eases 10 to 30 over 2 s, so t=1 gives 10 + 20 × 0.25 = 15; b then logs from t=2 and
		// ends at t=3.
		Assert.Equal("a10 a15 a30 a done b30 b0 b done", string.Join(" ", log));
	}
}
