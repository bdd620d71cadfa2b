/*
 * Adds only data to AnimatedGameObject: four AnimationID slots, three float durations, a Vector3
 * offset and a Vector2 shake intensity.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class AnimatedSpawnCoordinator : AnimatedGameObject
	{
		public float FreezeDuration;
		public AnimationID IdleAnim;
		public Vector3 Offset;
		public AnimationID PostSpawnAnim;
		public AnimationID PostSpawnOverlayAnim;
		public AnimationID PreSpawnAnim;
		public float PreSpawnDuration;
		public float ShakeDuration;
		public Vector2 ShakeIntensity;
	}
}
