/*
 * A FootBasic subtype adding a Range and an attack name string.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class FootArbalest : FootBasic
	{
		public Range ArbalestRange;
		public string ShootAttackName;
	}
}
