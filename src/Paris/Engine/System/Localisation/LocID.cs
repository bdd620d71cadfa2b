/*
 * A CollectionID whose parameterless constructor sets ID to an empty string instead of null.
 */
namespace Paris.Engine.System.Localisation
{
	public class LocID : CollectionID
	{
		public LocID()
		{
			ID = "";
		}

		public LocID(string id)
		{
			ID = id;
		}
	}
}
