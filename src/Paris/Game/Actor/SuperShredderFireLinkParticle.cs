using Paris.Engine.GameObject;

namespace Paris.Game.Actor
{
	/// <summary>
	/// An AnimatedGameObject subtype that declares no members of its own.
	/// </summary>
	public class SuperShredderFireLinkParticle : AnimatedGameObject
	{
	}
}
