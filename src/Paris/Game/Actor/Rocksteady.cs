/*
 * Extends BossHenchman with a charge toggle, blast repeat and spread values, a grenade rain count
 * Range and random area Rectangle, and gun hop, idle and land animations.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Rocksteady : BossHenchman
	{
		public bool DisableCharge;
		public int BlastRepeatCount;
		public float BlastSpreadAngle;
		public float BlastSpreadCount;
		public Range GrenadeRainGrenadeCount;
		public Rectangle GrenadeRainRandomArea;
		public AnimationID GunHopAnim;
		public AnimationID GunIdleAnim;
		public AnimationID GunLandAnim;
	}
}
