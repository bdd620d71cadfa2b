/*
 * Two strings, StringA and StringB, both null until they are set.
 */
namespace Paris.Engine.Game.Data
{
	public class StringPair
	{
		public string StringA;
		public string StringB;
	}
}
