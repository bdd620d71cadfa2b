/*
 * Tempestra's settings on BossHenchman: handles to Rahzar and Tokka instances, two goon HP-ratio
 * thresholds and the zap timing and ring.
 */
using Paris.Engine.GameObject;

namespace Paris.Game.Actor
{
	public class Tempestra : BossHenchman
	{
		/// <summary>
		/// A GameObjectHandle, not a direct object reference, just like TokkaInstanceHandle.
		/// </summary>
		public GameObjectHandle RahzarInstanceHandle;
		public GameObjectHandle TokkaInstanceHandle;
		public float GoonsHPRatioThreshold1;
		public float GoonsHPRatioThreshold2;
		public float TimeBeforeZap;
		public string ZapRingFXPath;
		public float ZapRingRadius;
	}
}
