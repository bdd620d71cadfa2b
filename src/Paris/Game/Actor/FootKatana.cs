/*
 * Extends FootBasic with jump-stab and run-in settings that mix floats, a Range and a Vector2.
 * FootLieutenant derives from it and inherits all of them.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class FootKatana : FootBasic
	{
		public float RunInDownStabDistanceInstance;
		public float JumpStabAttackDistance;
		public Range JumpStabDistance;
		public Vector2 JumpStabDistanceToTimeRatio;
		public float JumpStabLandingDuration;
		public float RunInDownStabDistance;
	}
}
