/*
 * Extends Breakable with deflect effect and attack names, a spawn animation and a detonation
 * timer.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class MetalheadGroundDud : Breakable
	{
		public string DeflectFXPath;
		public string DeflectProjectileAttack;
		public AnimationID SpawnAnim;
		public float TimeToDetonate;
	}
}
