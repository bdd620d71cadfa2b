/*
 * Declares an enum with no named values; fields of it default to zero.
 */
namespace Paris.Engine.Menu
{
	public enum TextCase
	{
	}
}
