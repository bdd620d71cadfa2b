/*
 * Extends Manhole, and through it Hazard, with a start-open flag, overlay and embers overlay
 * animation sets and IDs, an open attack name and a projectile spawn Z offset.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class LavaPit : Manhole
	{
		public bool StartOpen;
		public string EmbersOverlayAnimationSet;
		public AnimationID EmbersOverlayIdleAnimation;
		public string OpenAttackName;
		public string OverlayAnimationSet;
		public AnimationID OverlayIdleAnimation;
		public AnimationID OverlayOpeningAnimation;
		public float ProjectileSpawnOffsetZ;
	}
}
