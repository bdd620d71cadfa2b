/*
 * An internal name and a set of SoundIDs for character events such as knockdown, KO, pickups,
 * reviving, spawning, taunting and victory. CharacterInfo and PlayerMutationInfo both derive from
 * it, so every one of these fields appears on both.
 */
using Paris.Engine.Audio;

namespace Paris.Game.Data
{
	public class CharacterCommonInfo
	{
		/// <summary>
		/// A plain string, separate from the localised names in CharacterInfo.
		/// </summary>
		public string InternalName;
		public SoundID ActivateTrap;
		public SoundID ComboFinisherSound;
		public SoundID FallInManholeSound;
		public SoundID KnockDown;
		public SoundID KOSound;
		public SoundID LevelIntroSound;
		public SoundID NinjaPowerDepletedSound;
		public SoundID NinjaPowerPizzaPickupSound;
		public SoundID PizzaPickupSound;
		public SoundID RevivingSound;
		public SoundID SpawnSound;
		public SoundID SuperPizzaPickupSound;
		public SoundID SushiPickupSound;
		public SoundID TauntSound;
		public SoundID VictorySound;
	}
}
