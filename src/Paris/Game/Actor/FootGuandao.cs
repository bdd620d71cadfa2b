/*
 * Extends FootBasic with a float duration and two AnimationID values, which FootHammer and
 * FootTorch inherit.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class FootGuandao : FootBasic
	{
		public float StuckDuration;
		public AnimationID StuckLoop;
		public AnimationID StuckRecover;
	}
}
