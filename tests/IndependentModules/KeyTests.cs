/*
 * StringKey.Get must hand back one shared instance per text that matches a new StringKey of that
 * text as a dictionary key, and UniqueKey.Get must give 1000 distinct keys in a row.
 */
using System.Collections.Generic;
using net.talvira.cs.game.IndependentModules;
using Xunit;

public class KeyTests
{
	[Fact]
	public void StringKeysInternAndMatchByValue()
	{
		if (Fresh.Outside(this)) return;
		Assert.Same(StringKey.Get("a"), StringKey.Get("a"));
		Dictionary<IUniqueKey, int> map = new Dictionary<IUniqueKey, int> { { new StringKey("a"), 1 } };
		Assert.Equal(1, map[StringKey.Get("a")]);
		Assert.False(map.ContainsKey(StringKey.Get("b")));
	}

	[Fact]
	public void UniqueKeysDiffer()
	{
		if (Fresh.Outside(this)) return;
		HashSet<IUniqueKey> keys = new HashSet<IUniqueKey>();
		for (int i = 0; i < 1000; i++) {
			Assert.True(keys.Add(UniqueKey.Get()));
		}
	}
}
