/*
 * A MenuObject subtype that adds no fields; its serializer writes only MenuObject data.
 */
namespace Paris.Engine.Menu.Control
{
	public class MenuTextControl : MenuObject
	{
	}
}
