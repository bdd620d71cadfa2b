using System;

namespace Paris.Engine.GameObject
{
	public struct GameObjectHandle
	{
		public GameObjectHandle(Guid id)
		{
			Id = id;
		}

		public Guid Id;
	}
}
