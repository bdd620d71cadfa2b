/*
 * A class with no members, so instances carry no data.
 */
namespace Paris.Engine.Data
{
	public class GlobalSettings
	{
	}
}
