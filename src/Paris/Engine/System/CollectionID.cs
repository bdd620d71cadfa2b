/*
 * Holds a single string ID, null until set; several ID types derive from it.
 */
namespace Paris.Engine.System
{
	public class CollectionID
	{
		public string ID;
	}
}
