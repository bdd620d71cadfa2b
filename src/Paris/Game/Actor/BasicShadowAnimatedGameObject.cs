/*
 * Adds shadow fields to BasicAnimatedGameObject: a Rectangle zone, an enable flag and a float
 * override.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;

namespace Paris.Game.Actor
{
	public class BasicShadowAnimatedGameObject : BasicAnimatedGameObject
	{
		public Rectangle ShadowDetectionZone;
		public bool ShadowEnabled;
		public float ShadowFloorHeightOverride;
	}
}
