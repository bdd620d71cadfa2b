/*
 * A Breakable with a list of GameObjectHandle targets, empty at start, and a BreakableDeathState
 * event.
 */
using System.Collections.Generic;
using Paris.Engine.GameObject;

namespace Paris.Game.Actor
{
	public class BreakableDeactivator : Breakable
	{
		public List<GameObjectHandle> Targets = new List<GameObjectHandle>();
		public Breakable.BreakableDeathState DeactivationEvent;
	}
}
