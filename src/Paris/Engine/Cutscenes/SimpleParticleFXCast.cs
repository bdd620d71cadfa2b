/*
 * A cutscene cast that spawns a count of particles from an animation set inside a spawn zone, with
 * spread, speed, position and a start animation.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Engine.Cutscenes
{
	public class SimpleParticleFXCast : CutsceneCast
	{
		public string AnimationSet;
		public int ParticleCount;
		public float ParticleSpread;
		public Vector3 Position;
		public Rectangle SpawnZone;
		public Vector3 Speed;
		public AnimationID StartAnimation;
	}
}
