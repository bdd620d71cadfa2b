/*
 * Extends BossHenchman with a shield grab position and drop speed, a GroupID to spawn, and integer
 * caps and hit counts declared as Normal and Enraged pairs.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Scene;

namespace Paris.Game.Actor
{
	public class GeneralTraag : BossHenchman
	{
		public Vector3 GrabShieldPosition;
		public GroupID SpawnGroup;
		public int MaxStoneWarriorsEnraged;
		public int MaxStoneWarriorsNormal;
		public Vector3 ShieldDropInitialSpeed;
		public int ShieldLossHitCountEnraged;
		public int ShieldLossHitCountNormal;
		public float WaitToTurnDuration;
	}
}
