/*
 * A 2D object holding the starting vehicle type for a spawner.
 */
using Paris.Engine;

namespace Paris.Game.Actor
{
	public class VehicleSpawner : GameObject2d
	{
		public VehicleType VehicleStartingType;
	}
}
