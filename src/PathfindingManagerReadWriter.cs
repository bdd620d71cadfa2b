/*
 * Reads and writes no fields of its own. The PathfindingManager is serialized entirely by
 * ParisObjectReadWriter, and this class supplies the linked type name, a version number, instance
 * creation when obj is null, and its own entry in the dependency list.
 */
namespace ParisSerializer
{
    using Microsoft.Xna.Framework;
    using Paris.Engine;
    using Paris.Engine.Collections;
    using Paris.Engine.Game;
    using Paris.Engine.Types;
    using Paris.Engine.System;
    using Paris.Engine.Collision;
    using Paris.Game.System.Pathfinding;
    using Paris.Game.System;
    using System.Collections.Generic;
    using System.IO;
    public class PathfindingManagerReadWriter : ParisObjectReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.Pathfinding.PathfindingManager"; }

		public override int VERSION
		{
			get { return 1065003215; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating a PathfindingManager when obj is null gives base.Read an object of this
            // type to fill.
            if (obj == null)
                obj = new PathfindingManager();
            base.Read(reader, ref obj);
            PathfindingManager instance = obj as PathfindingManager;
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            // Only the base data is written, matching Read, which consumes only the base data.
            base.Write(writer, obj, writeType);
            PathfindingManager instance = (PathfindingManager)obj;
        }

        public override List<string> GetDependencies(object obj)
        {
            PathfindingManager instance = (PathfindingManager)obj;
            var dependencies = base.GetDependencies(obj);
            // Appends this read-writer's name after the base class's names.
            dependencies.Add(typeof(PathfindingManagerReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
