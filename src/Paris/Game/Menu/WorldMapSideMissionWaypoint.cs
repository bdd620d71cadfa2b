/*
 * A side-mission map waypoint listing the cameo types and the collectible kind it needs, plus its
 * reveal and icon animations and reward points.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Game.Actor;

namespace Paris.Game.Menu
{
	public class WorldMapSideMissionWaypoint : WorldMapWaypoint
	{
		public string IconCompleteButNotClaimedAnimationSet;
		public Vector2 IconCompleteButNotClaimedOffset;
		/// <summary>
		/// Starts empty at construction and holds CameoPickup.CameoType values.
		/// </summary>
		public List<CameoPickup.CameoType> NPCTypeNeeded = new List<CameoPickup.CameoType>();
		public string RevealAnimationPath;
		public int RewardPoints;
		/// <summary>
		/// A single value, unlike the cameo list above.
		/// </summary>
		public SideMissionCollectible.SideMissionCollectibleType CollectiblesTypeNeeded;
	}
}
