using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Sound;
using Paris.Engine.Sprite;
using Paris.Engine.GameObject;
using Paris.Game.Menu;
using Microsoft.Xna.Framework;
namespace ParisSerializer
{
    /// <summary> Handles serialization for the WorldMapSectorTransitionWaypoint class </summary>
	public class WorldMapSectorTransitionWaypointReadWriter : WorldMapWaypointReadWriter
	{
        ///<summary> Returns name of linked class </summary>
        public override string LinkedClass()
        {
            // The reader is matched to its object by this full type name, so renaming or moving
            // the class breaks lookup of stored data.
            return "Paris.Game.Menu.WorldMapSectorTransitionWaypoint";
        }

        /// <summary> returns the serializer version </summary>
        public override int VERSION
        {
            get
            {
                // The stored layout is tied to this number; change it whenever the fields below
                // change.
                return 160162163;
            }
        }

        /// <summary> Class instance will read data from reader. </summary>
        /// <param name="reader"> Binary reader containing data. </param>
        /// <param name="obj">
        /// Instance of object type that is going to be read in.
        /// Can be null. Reader will create object instance if input is null.
        /// </param>
        public override void Read(BinaryReader reader, ref object obj)
        {
            // A fresh waypoint is made only when the caller passes none.
            if (obj == null)
                obj = new WorldMapSectorTransitionWaypoint();

            base.Read(reader, ref obj);
            WorldMapSectorTransitionWaypoint worldMapSectorTransitionWaypoint = (WorldMapSectorTransitionWaypoint)obj;
		// The destination is present only under Template or Both scope; this test must match
		// Write's.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            // The handle is stored as its Guid text; the Guid constructor throws if the string is
            // not a valid Guid.
            worldMapSectorTransitionWaypoint.DestinationWaypoint = new GameObjectHandle( new Guid( reader.ReadString() ) );
        }
        }

        /// <summary> class instance will write data to writer. </summary>
        /// <param name="writer"> BinaryWriter to write to. </param>
        /// <param name="obj"> Object instance to be written. </param>
        /// <param name="writeType">
        /// Optional parameter to specify whether the type itself should be written as a string.
        /// </param> 
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            WorldMapSectorTransitionWaypoint worldMapSectorTransitionWaypoint = (WorldMapSectorTransitionWaypoint)obj;
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            // Stores the Guid as text, which Read parses back into a handle.
            writer.Write(worldMapSectorTransitionWaypoint.DestinationWaypoint.Id.ToString());
        }
        }

        ///<summary> gathers the dependency of this read/writer </summary>
        public override List<string> GetDependencies(object obj)
        {
            WorldMapSectorTransitionWaypoint worldMapSectorTransitionWaypoint = (WorldMapSectorTransitionWaypoint)obj;
            List<string> dependencies = base.GetDependencies(obj);
            // Lists this read/writer after the base entries so stored data can be checked against
            // it.
            dependencies.Add(typeof(WorldMapSectorTransitionWaypointReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
	}
}
