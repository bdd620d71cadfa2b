/*
 * A cutscene cast with position, alpha, visibility and horizontal flip; it is the base of the
 * game-object and player casts.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Cutscenes
{
	public class BasicGameObjectCutsceneCast : CutsceneCast
	{
		public float Alpha;
		public bool HorizontalFlipped;
		public bool IsVisible;
		public Vector3 Position;
	}
}
