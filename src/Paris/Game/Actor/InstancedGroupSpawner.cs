/*
 * Derives from GameObject2d and holds a list of GroupIDs to spawn, with an initial delay, a repeat
 * delay, a repeat limit and a cap on active groups.
 */
using System.Collections.Generic;
using Paris.Engine;
using Paris.Engine.Scene;

namespace Paris.Game.Actor
{
	public class InstancedGroupSpawner : GameObject2d
	{
		/// <summary>
		/// Starts empty, not null.
		/// </summary>
		public List<GroupID> GroupsToSpawn = new List<GroupID>();
		public float InitialSpawnDelay;
		public int MaxActiveGroupLimit;
		public int RepeatLimit;
		public float RepeatSpawnDelay;
	}
}
