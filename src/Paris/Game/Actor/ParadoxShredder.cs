/*
 * Extends SuperShredder with two attack-count requirement Ranges and a teleport burst chance.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class ParadoxShredder : SuperShredder
	{
		public Range MutagenDefectStandardAttackCountRequirement;
		public float TeleportBurstAttackChance;
		public Range TeleportStandardAttackCountRequirement;
	}
}
