/*
 * A GameObject2d subtype that adds no members of its own.
 */
namespace Paris.Engine
{
	public class MenuObject : GameObject2d
	{
	}
}
