/*
 * Extends Hazard with reach and reach offset vectors, a bubble flag and a speech bubble prefix
 * string; LavaPit derives from it.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class Manhole : Hazard
	{
		public Vector2 Reach;
		public Vector2 ReachOffset;
		public bool ShowBubble;
		public string SpeechBubbleLocPrefix;
	}
}
