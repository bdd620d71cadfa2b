/*
 * Adds no members to CollectionID; its identity is the inherited ID string.
 */
namespace Paris.Engine.System.Localisation
{
	public class LanguageID : CollectionID
	{
	}
}
