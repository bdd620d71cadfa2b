/*
 * A how-to-play sequence on GameObject2d, holding its display inputs, events, localised texts,
 * enemy setup, player HP and ninja-power settings, and an optional second player.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Scene;
using Paris.Engine.System.Localisation;
using Paris.Game.Data;

namespace Paris.Game.Menu
{
	public class HowToPlaySequence : GameObject2d
	{
		public int ConsumedHP;
		public bool ConsumesNinjaPower;
		public LocID ControlsText = new LocID();
		/// <summary>
		/// Both lists start empty at construction, so a new sequence holds no inputs or events.
		/// </summary>
		public List<HowToPlayDisplayInput> DisplayInputs = new List<HowToPlayDisplayInput>();
		public bool EnemyCanAttack;
		public bool EnemyCanMove;
		public GroupID EnemyGroup;
		public int EnemyHP;
		public List<HowToPlayEvent> Events = new List<HowToPlayEvent>();
		public LocID ExtraNoteText = new LocID();
		public bool HideInArcadeMode;
		public float NoteTextDelay;
		public bool PlayerAlwaysHit;
		public bool PlayerCanBeHurt;
		public CharacterID PlayerCharacter;
		public bool PlayerHurtEscapeRoll;
		public bool PlayerHurtQuickStand;
		public bool PlayerHurtWakeUpRoll;
		public int PlayerMinHP;
		public bool PlayerRadicalMode;
		public int PlayerSecondStartingHPValue;
		public int PlayerSecondStartingNPValue;
		/// <summary>
		/// Starting HP and NP each come as a bool and a value, in separate fields.
		/// </summary>
		public bool PlayerStartingHPEnabled;
		public int PlayerStartingHPValue;
		public bool PlayerStartingNPEnabled;
		public int PlayerStartingNPValue;
		public int PowerLevelRequirement;
		public bool ReplenishesNinjaPower;
		public bool RequiresFullNinjaPower;
		public int RestoredHPToOtherPlayer;
		/// <summary>
		/// A second character and a Vector3 spawn position, separate from the first player's
		/// fields.
		/// </summary>
		public CharacterID SecondPlayerCharacter;
		public Vector3 SecondPlayerSpawnPosition;
		public bool ShowPlayerHUD;
	}
}
