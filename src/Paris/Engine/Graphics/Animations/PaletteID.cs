/*
 * A BaseAnimationCollectionID subtype with no members of its own.
 */
namespace Paris.Engine.Graphics.Animations
{
	public class PaletteID : BaseAnimationCollectionID
	{
	}
}
