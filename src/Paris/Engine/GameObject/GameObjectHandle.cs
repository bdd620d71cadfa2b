/*
 * Refers to a game object only by its Guid, which the constructor sets.
 */
using System;

namespace Paris.Engine.GameObject
{
	public struct GameObjectHandle
	{
		public Guid Id;

		public GameObjectHandle(Guid id)
		{
			Id = id;
		}
	}
}
