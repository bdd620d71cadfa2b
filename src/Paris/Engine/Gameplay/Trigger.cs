/*
 * A game object with instance and class zone rectangles and a list of target handles that starts
 * empty.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;

namespace Paris.Engine.Gameplay
{
	public class Trigger : GameObject2d
	{
		public Rectangle InstanceZone;
		public List<GameObjectHandle> Targets = new List<GameObjectHandle>();
		public Rectangle ClassZone;
	}
}
