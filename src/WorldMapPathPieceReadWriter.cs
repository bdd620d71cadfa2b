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
    /// <summary> Handles serialization for the WorldMapPathPiece class </summary>
	public class WorldMapPathPieceReadWriter : GameObject2dReadWriter
	{
        ///<summary> Returns name of linked class </summary>
        public override string LinkedClass()
        {
            // The reader is matched to its object by this full type name, so renaming or moving
            // the class breaks lookup of stored data.
            return "Paris.Game.Menu.WorldMapPathPiece";
        }

        /// <summary> returns the serializer version </summary>
        public override int VERSION
        {
            get
            {
                // The stored layout is tied to this number; change it whenever the fields below
                // change.
                return 1728469607;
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
            // A fresh piece is made only when the caller passes none.
            if (obj == null)
                obj = new WorldMapPathPiece();

            base.Read(reader, ref obj);
            WorldMapPathPiece worldMapPathPiece = (WorldMapPathPiece)obj;
		// These fields are stored only under Template or Both scope; this test must match Write's.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            // The end position is stored as two floats, X then Y.
            float FreeFormEndPositionX = reader.ReadSingle();
            float FreeFormEndPositionY = reader.ReadSingle();
            worldMapPathPiece.FreeFormEndPosition = new Microsoft.Xna.Framework.Vector2(FreeFormEndPositionX, FreeFormEndPositionY);
            // PathType is stored as its int value, so renumbering its members changes old data.
            worldMapPathPiece.Path = (WorldMapPathPiece.PathType)reader.ReadInt32();
            // A null value was written as empty, so this returns an empty string, not null.
            worldMapPathPiece.PathRevealObject = reader.ReadString();
            worldMapPathPiece.Size = reader.ReadInt32();
            worldMapPathPiece.UseBlimp = reader.ReadBoolean();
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
            WorldMapPathPiece worldMapPathPiece = (WorldMapPathPiece)obj;
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            writer.Write(worldMapPathPiece.FreeFormEndPosition.X);
            writer.Write(worldMapPathPiece.FreeFormEndPosition.Y);
            writer.Write((int)worldMapPathPiece.Path);
            // Null becomes empty because BinaryWriter cannot write a null string.
            writer.Write(worldMapPathPiece.PathRevealObject == null ? "" : worldMapPathPiece.PathRevealObject);
            writer.Write(worldMapPathPiece.Size);
            writer.Write(worldMapPathPiece.UseBlimp);
        }
        }

        ///<summary> gathers the dependency of this read/writer </summary>
        public override List<string> GetDependencies(object obj)
        {
            WorldMapPathPiece worldMapPathPiece = (WorldMapPathPiece)obj;
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(WorldMapPathPieceReadWriter).AssemblyQualifiedName);
            // PathType is listed because its int value is part of the stored form.
            dependencies.Add(typeof(WorldMapPathPiece.PathType).AssemblyQualifiedName);
            return dependencies;
        }
	}
}
