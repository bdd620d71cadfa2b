using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	/// <summary>
	/// A Breakable subtype that adds a shoot animation and a spawn animation.
	/// </summary>
	public class SuperShredderClone : Breakable
	{
		public AnimationID ShootAnim;
		public AnimationID SpawnAnim;
	}
}
