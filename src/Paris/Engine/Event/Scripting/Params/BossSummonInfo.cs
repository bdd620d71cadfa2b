/*
 * Pairs an HP ratio with a spawn group, a spawn cooldown range and a summon-once flag.
 */
using Paris.Engine.Scene;
using Paris.Engine.Types;

namespace Paris.Engine.Event.Scripting.Params
{
	public class BossSummonInfo
	{
		public float HPRatio;
		public Range SpawnCooldown;
		public GroupID SpawnGroup;
		public bool SummonOnce;
	}
}
