/*
 * A CollectionID subtype with no members; it is the base of the animation, animation-texture and
 * palette ids.
 */
using Paris.Engine.System;

namespace Paris.Engine.Graphics.Animations
{
	public class BaseAnimationCollectionID : CollectionID
	{
	}
}
