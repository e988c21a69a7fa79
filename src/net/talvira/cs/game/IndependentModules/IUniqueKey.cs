/*
 * Declares an interface for objects that give a string dump of themselves.
 */
namespace net.talvira.cs.game.IndependentModules
{
	public interface IUniqueKey
	{
		string Dump();
	}
}
