/*
 * One survival power-level entry: a crystal requirement, an unlock type, an amount and a LocID
 * text, which starts as a new LocID.
 */
using Paris.Engine.System.Localisation;

namespace Paris.Game.System.Progression
{
	public class SurvivalPowerLevelStats
	{
		public int Amount;
		public int CrystalRequirement;
		public SurvivalPowerLevelUnlockType Type;
		public LocID Unlocks = new LocID();
	}
}
