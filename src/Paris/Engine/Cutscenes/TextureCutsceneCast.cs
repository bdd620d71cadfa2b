/*
 * A cutscene cast that draws a texture by path at a position, with a flag for wrapping.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Cutscenes
{
	public class TextureCutsceneCast : CutsceneCast
	{
		public bool IsWrapped;
		public Vector3 Position;
		public string TexturePath;
	}
}
