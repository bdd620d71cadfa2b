/*
 * Adds two AnimationID fields to BasicAnimatedGameObject and nothing else.
 */
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class BasicSurvivalBackgroundObject : BasicAnimatedGameObject
	{
		public AnimationID DefeatAnimation;
		public AnimationID VictoryAnimation;
	}
}
