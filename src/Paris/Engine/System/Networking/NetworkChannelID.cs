/*
 * Another CollectionID subtype adding no members beyond the inherited ID.
 */
namespace Paris.Engine.System.Networking
{
	public class NetworkChannelID : CollectionID
	{
	}
}
