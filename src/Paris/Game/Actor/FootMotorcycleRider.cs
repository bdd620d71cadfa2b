/*
 * A FootSoldier subtype, and therefore a FootBasic, that adds two float spawn speeds.
 */
namespace Paris.Game.Actor
{
	public class FootMotorcycleRider : FootSoldier
	{
		public float RiderSpawnHorizontalSpeed;
		public float RiderSpawnVerticalSpeed;
	}
}
