/*
 * Base for placed game objects: a Guid id, a name, a 3D position, a start-active flag, child
 * objects in a list that starts empty, and separate instance and class render priorities.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine.Data;

namespace Paris.Engine
{
	public class GameObject2d : ParisObject
	{
		public List<GameObject2d> Children = new List<GameObject2d>();
		public Guid Id;
		public RenderPriorityID InstanceRenderPriority;
		public string Name;
		public Vector3 Position;
		public bool StartActive;
		public RenderPriorityID ClassRenderPriority;
	}
}
