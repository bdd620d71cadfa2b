using Paris.Engine;

namespace Paris.Game.Effects
{
	/// <summary>
	/// A GameObject2d subtype with no members of its own.
	/// </summary>
	public class SpeechBubbleFX : GameObject2d
	{
	}
}
