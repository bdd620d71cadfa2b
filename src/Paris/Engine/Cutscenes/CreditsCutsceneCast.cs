/*
 * A cutscene cast with a font, a current position and a separate last position.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Font;

namespace Paris.Engine.Cutscenes
{
	public class CreditsCutsceneCast : CutsceneCast
	{
		public FontID Font;
		public Vector3 LastPosition;
		public Vector3 Position;
	}
}
