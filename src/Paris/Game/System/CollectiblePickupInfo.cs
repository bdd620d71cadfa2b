/*
 * Pairs a side-mission collectible type with a Guid; StageData keeps a list of these.
 */
using System;
using Paris.Game.Actor;

namespace Paris.Game.System
{
	public class CollectiblePickupInfo
	{
		public Guid ID;
		public SideMissionCollectible.SideMissionCollectibleType Collectible;
	}
}
