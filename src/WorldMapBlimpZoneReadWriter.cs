using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Sound;
using Paris.Engine.GameObject;
using Paris.Game.Menu;
using Microsoft.Xna.Framework;
namespace ParisSerializer
{
    /// <summary> Handles serialization for the WorldMapBlimpZone class </summary>
	public class WorldMapBlimpZoneReadWriter : GameObject2dReadWriter
	{
        ///<summary> Returns name of linked class </summary>
        public override string LinkedClass()
        {
            // The reader is matched to its object by this full type name, so renaming or moving
            // the class breaks lookup of stored data.
            return "Paris.Game.Menu.WorldMapBlimpZone";
        }

        /// <summary> returns the serializer version </summary>
        public override int VERSION
        {
            get
            {
                // The stored layout is tied to this number; change it whenever the fields below
                // change.
                return 282203592;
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
            // A fresh zone is made only when the caller passes none.
            if (obj == null)
                obj = new WorldMapBlimpZone();

            base.Read(reader, ref obj);
            WorldMapBlimpZone worldMapBlimpZone = (WorldMapBlimpZone)obj;
		// These fields are stored only under Template or Both scope; this test must match Write's.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            worldMapBlimpZone.IsOnDimensionX = reader.ReadBoolean();
            // Handles are appended to the existing list; each is Guid text, and an invalid string
            // throws in the Guid constructor.
            int count_TransitionWaypoints = reader.ReadInt32();
            for (int i = 0; i < count_TransitionWaypoints; i++)
            {
                GameObjectHandle item = new GameObjectHandle( new Guid( reader.ReadString() ) );
                worldMapBlimpZone.TransitionWaypoints.Add(item);
            }
            // The rectangle is stored as X, Y, Width, Height, matching the Rectangle constructor's
            // argument order; e.g. 10, 20, 30, 40 spans x 10 to 40 and y 20 to 60.
            int Zonevalue0 = reader.ReadInt32();
            int Zonevalue1 = reader.ReadInt32();
            int Zonevalue2 = reader.ReadInt32();
            int Zonevalue3 = reader.ReadInt32();
            worldMapBlimpZone.Zone = new Rectangle(Zonevalue0, Zonevalue1, Zonevalue2, Zonevalue3);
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
            WorldMapBlimpZone worldMapBlimpZone = (WorldMapBlimpZone)obj;
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            writer.Write(worldMapBlimpZone.IsOnDimensionX);
            writer.Write(worldMapBlimpZone.TransitionWaypoints.Count);
            for (int i = 0; i < worldMapBlimpZone.TransitionWaypoints.Count; i++)
            {
                writer.Write(worldMapBlimpZone.TransitionWaypoints[i].Id.ToString());
            }
            // Write order X, Y, Width, Height must match the four reads in Read.
            writer.Write(worldMapBlimpZone.Zone.X);
            writer.Write(worldMapBlimpZone.Zone.Y);
            writer.Write(worldMapBlimpZone.Zone.Width);
            writer.Write(worldMapBlimpZone.Zone.Height);
        }
        }

        ///<summary> gathers the dependency of this read/writer </summary>
        public override List<string> GetDependencies(object obj)
        {
            WorldMapBlimpZone worldMapBlimpZone = (WorldMapBlimpZone)obj;
            List<string> dependencies = base.GetDependencies(obj);
            // Lists this read/writer after the base entries so stored data can be checked against
            // it.
            dependencies.Add(typeof(WorldMapBlimpZoneReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
	}
}
