/*
 * An AnimatedGameObject subtype adding reach distances, a Vector3 suck offset, a speed and a
 * minimum scale.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;

namespace Paris.Game.Actor.ExoticGameplay
{
	public class VacuumPortal : AnimatedGameObject
	{
		public float DieReach;
		public Vector3 PortalSuckOffset;
		public float Reach;
		public float ScalingStartReach;
		public float SuckInSpeed;
		public float SuckMinScale;
	}
}
