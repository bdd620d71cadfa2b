/*
 * Declares an enum with no named values, so its default is zero.
 */
namespace Paris.Engine.Physic
{
	public enum TileIds
	{
	}
}
