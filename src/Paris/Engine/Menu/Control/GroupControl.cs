/*
 * A MenuObject subtype that adds no fields; BorderedGroupControl builds on it.
 */
namespace Paris.Engine.Menu.Control
{
	public class GroupControl : MenuObject
	{
	}
}
