/*
 * Extends Hazard with a trigger zone Rectangle, a depth Range and its own teleport flag, separate
 * from TeleportTargetOnHit.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class SelfTriggerHazard : Hazard
	{
		public bool TeleporTargetOnTrigger;
		public Rectangle TriggerZone;
		public Range TriggerZoneDepth;
	}
}
