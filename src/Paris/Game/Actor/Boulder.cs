/*
 * A Hazard subtype adding movement, collision, sound and gravity fields; MovementDir is a Vector2
 * stored as given, with no normalising here.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;

namespace Paris.Game.Actor
{
	public class Boulder : Hazard
	{
		public float MovementAcceleration;
		public Vector2 MovementDir;
		public float MovementSpeed;
		public bool IgnorePlayfieldCollisions;
		public SoundID RollSoundLoop;
		public bool RollSoundRequireOnGround;
		public bool UseGravity;
	}
}
