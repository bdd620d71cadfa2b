/*
 * A game object that draws a texture by path, with crop area, origin, rotation, flips, parallax
 * speed, tint, translucency and a triggered color.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.GameObject
{
	public class TextureGameObject : GameObject2d
	{
		public Vector2 CropPos;
		public Vector2 CropSize;
		public bool HorizontalFlip;
		public Vector2 Origin;
		public Vector2 ParallaxSpeed;
		public float Rotation;
		public Color TextureColor;
		public string TexturePath;
		public bool Translucent;
		public Color TriggeredColor;
		public bool VerticalFlip;
	}
}
