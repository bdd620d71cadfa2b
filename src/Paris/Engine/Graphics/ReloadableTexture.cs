/*
 * A ParisObject subtype with no members.
 */
namespace Paris.Engine.Graphics
{
	public class ReloadableTexture : ParisObject
	{
	}
}
