/*
 * Pairs one character with one sound; PlayVoiceOverOnCharacterFromList keeps a list of them.
 */
using Paris.Engine.Audio;

namespace Paris.Game.Data
{
	public class CharacterVOInfo
	{
		public CharacterID Character;
		public SoundID Sound;
	}
}
