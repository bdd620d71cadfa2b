/*
 * Extends FootBasic with one Range field, left at its type's default until set.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class FootBoomerang : FootBasic
	{
		public Range BoomerangRange;
	}
}
