/*
 * Derives from GameObject2d and describes a spawner. It holds conveyor, gear and hook AnimationIDs
 * from one animation set, hook positions, a direction flag, size, spacing and speed. For the
 * spawned Mouser it holds limits, chance, a drop delay Range, an offset, a path, a render priority
 * and wave flags.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class MouserFactory : GameObject2d
	{
		/// <summary>
		/// This cap and SpawnAmountMax are separate ints, and both default to zero.
		/// </summary>
		public int ActiveSpawnAmountMax;
		public bool AddMousersToCurrentWave;
		public bool BlockWaveCompletion;
		public Range DropDelay;
		public bool MoveRight;
		public int Size;
		public float Spacing;
		public int SpawnAmountMax;
		public float SpawnChance;
		public float Speed;
		public string AnimationSet;
		public AnimationID ConveyorAnimation;
		public AnimationID GearLeftAnimation;
		public AnimationID GearRightAnimation;
		public AnimationID HookAnimation;
		public float HookDistanceIntoGearSprite;
		public float HookPositionBottomY;
		public float HookPositionTopY;
		public Vector2 MouserSpawnOffset;
		public string MouserSpawnPath;
		public RenderPriorityID MouserSpawnRenderPriority;
	}
}
