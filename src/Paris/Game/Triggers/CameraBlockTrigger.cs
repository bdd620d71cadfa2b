/*
 * A 2D object holding a camera block's data: a start delay and trigger point, its enemy waves, the
 * groups to activate at the block's end, instance and class zones, wander screen offsets, and
 * flags for manual management, camera unlocking and a survival boss. The wave and end-block lists
 * start empty; SurvivalCameraBlockTrigger extends this with a bounce factor.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.GameObject;

namespace Paris.Game.Triggers
{
	public class CameraBlockTrigger : GameObject2d
	{
		public enum TriggeredAt
		{
		}

		public GameObjectHandle CameoToFreeHandle;
		public float DelayStart;
		public List<EndBlockInfo> EndOfBlockActivation = new List<EndBlockInfo>();
		public bool HasSurvivalBoss;
		public Rectangle InstanceZone;
		public bool IsManagedManually;
		public bool NeverUnlockCamera;
		public TriggeredAt TriggerPoint;
		public float WanderScreenOffsetPositionBottom;
		public float WanderScreenOffsetPositionMiddle;
		public float WanderScreenOffsetPositionTop;
		public List<WaveInfo> Waves = new List<WaveInfo>();
		public Rectangle ClassZone;
	}
}
