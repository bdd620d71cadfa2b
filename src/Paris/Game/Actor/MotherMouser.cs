/*
 * Extends Mouser, and so JumperGrabber, with a spawn delay Range, a spawn path and a survival
 * lifetime cap. It also has two multiplayer integers, each built over a new six-element array that
 * starts at zero.
 */
using Paris.Engine.Game.Data;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class MotherMouser : Mouser
	{
		public Range MouserSpawnDelay;
		public MultiplayerInt MouserSpawnMaxInstances = new MultiplayerInt(new int[6]);
		public string MouserSpawnPath;
		public MultiplayerInt MousersToSpawn = new MultiplayerInt(new int[6]);
		public int SurvivalLifetimeSpawnMaxInstances;
	}
}
