using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	/// <summary>
	/// A BasicAnimatedGameObject subtype with a trigger animation and a flag for staying triggered.
	/// </summary>
	public class TriggerableBasicAnim : BasicAnimatedGameObject
	{
		public bool StayTriggered;
		public AnimationID TriggerAnimation;
	}
}
