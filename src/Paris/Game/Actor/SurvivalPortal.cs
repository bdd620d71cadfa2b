/*
 * A 2D actor whose fields give a sound for when it opens, a reach and a spawn height offset.
 * SurvivalSpawnPortal derives from it.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;

namespace Paris.Game.Actor
{
	public class SurvivalPortal : Actor2d
	{
		public SoundID OpenedSound;
		/// <summary>
		/// A Vector2, so the reach has separate X and Y extents.
		/// </summary>
		public Vector2 PortalReach;
		public float SpawnHeightOffset;
	}
}
