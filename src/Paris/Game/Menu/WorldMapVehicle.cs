using Paris.Engine.GameObject;

namespace Paris.Game.Menu
{
	/// <summary>
	/// A map vehicle with an auto-drive flag and a speed.
	/// </summary>
	public class WorldMapVehicle : AnimatedGameObject
	{
		public bool AutoDrive;
		public float Speed;
	}
}
