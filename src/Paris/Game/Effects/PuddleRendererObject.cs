using Paris.Engine;

namespace Paris.Game.Effects
{
	/// <summary>
	/// A 2D object holding a puddle map name.
	/// </summary>
	public class PuddleRendererObject : GameObject2d
	{
		public string PuddleMap;
	}
}
