/*
 * Like Trigger, but each zone also has a depth range and there is an on-screen-only flag; it
 * derives from GameObject2d, not from Trigger.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;
using Paris.Engine.Types;

namespace Paris.Engine.Gameplay
{
	public class Trigger3D : GameObject2d
	{
		public Rectangle InstanceZone;
		public Range InstanceZoneDepth;
		public bool OnlyTriggerWhenVisibleOnScreen;
		public List<GameObjectHandle> Targets = new List<GameObjectHandle>();
		public Rectangle ClassZone;
		public Range ClassZoneDepth;
	}
}
