/*
 * A MenuObject subtype that adds no fields.
 */
namespace Paris.Engine.Menu.Control
{
	public class HoldToSkipControl : MenuObject
	{
	}
}
