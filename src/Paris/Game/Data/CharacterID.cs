/*
 * A character identifier that adds nothing to CollectionID; CharacterVOInfo, HowToPlaySequence and
 * PlayVoiceOverOnCharacter use it.
 */
using Paris.Engine.System;

namespace Paris.Game.Data
{
	public class CharacterID : CollectionID
	{
	}
}
