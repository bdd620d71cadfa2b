/*
 * An enum with no named members, so a variable of this type holds zero unless an integer is cast
 * into it.
 */
namespace Paris.Engine.Game.Data
{
	public enum Difficulty
	{
	}
}
