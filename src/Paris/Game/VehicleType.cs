/*
 * Declares the VehicleType enum; it lists no named values.
 */
namespace Paris.Game
{
	public enum VehicleType
	{
	}
}
