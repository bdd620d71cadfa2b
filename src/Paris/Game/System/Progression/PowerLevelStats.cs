/*
 * One power-level entry: its level number, score cost, unlock type and bonus type, an amount, a
 * character unlock name and a LocID text.
 */
using Paris.Engine.System.Localisation;

namespace Paris.Game.System.Progression
{
	public class PowerLevelStats
	{
		public int Amount;
		public BonusPowerLevelUnlockType BonusType;
		public string CharacterUnlock;
		public int PowerLevel;
		public int ScoreCost;
		public PowerLevelUnlockType Type;
		/// <summary>
		/// Starts as a new LocID, so it is never null before being assigned.
		/// </summary>
		public LocID Unlocks = new LocID();
	}
}
