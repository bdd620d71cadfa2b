/*
 * A game object that holds one initial ambient color.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.GameObject
{
	public class ColorOverlayGameObject : GameObject2d
	{
		public Color InitialAmbientColor;
	}
}
