/*
 * Names a particle effect by path, with a delay and a time limit.
 */
namespace Paris.Engine.Game.Data
{
	public class ParticleFXSystemDefinition
	{
		public float Delay;
		public string Path;
		public float TimeLimit;
	}
}
