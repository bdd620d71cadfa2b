/*
 * A BaseAnimationCollectionID subtype with no members; other classes use it as the type of their
 * animation fields.
 */
namespace Paris.Engine.Graphics.Animations
{
	public class AnimationID : BaseAnimationCollectionID
	{
	}
}
