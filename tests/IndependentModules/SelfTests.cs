/*
 * Each module's built-in self-test returns a text report, and every report must reach its
 * "UNITTEST END" marker.
 */
using net.talvira.cs.game.IndependentModules;
using Xunit;

public class SelfTests
{
	[Fact]
	public void SelfTestsReturnTheirReports()
	{
		if (Fresh.Outside(this)) return;
		Assert.Contains("UNITTEST END", UniqueKeyClassUnittest.Go());
		Assert.Contains("UNITTEST END", Sequencer.Unittest());
		Assert.Contains("UNITTEST END", Easing.Unittest());
		Assert.Contains("UNITTEST END", AnimUtils.Unittest());
	}
}
