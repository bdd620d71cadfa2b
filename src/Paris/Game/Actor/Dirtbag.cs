/*
 * A BossHenchman subtype adding a blinding-flash setting pair and dig-and-poke data: burrow
 * movement, hole trap paths and offset, repeat count and dig animations.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Dirtbag : BossHenchman
	{
		public int BlindingFlashDurationEnraged;
		public int BlindingFlashDurationNormal;
		public float BlindingFlashMultiplayerGrudgeChance;
		public AnimationID DigBurrowedAnim;
		public AnimationID DigEndAnim;
		public float DigNPokeAttackRadius;
		public float DigNPokeBurrowMoveSpeed;
		/// <summary>
		/// Range struct, Min and Max stored as set, a zero pair by default.
		/// </summary>
		public Range DigNPokeBurrowRetargetDelay;
		public float DigNPokeBurrowTurnSpeed;
		public float DigNPokeDuration;
		public string DigNPokeHoleTrapPath;
		public string DigNPokeHoleTrapSmallPath;
		public Vector2 DigNPokeHoleTrapSpawnOffset;
		public int DigNPokeRepeatCount;
		public AnimationID DigStartAnim;
	}
}
