/*
 * Serializes the WorldMapWaypoint marker and unlock fields on top of the animated game object
 * data, but only when ParisObject.SerializingScope is Both or Editor. In any other scope both
 * methods stop after the base class, so these fields are neither written nor expected. The scope
 * must therefore be the same during Write and during Read, or Read will take base or later data
 * for these fields. The block is a direction flag, four marker slots of an animation set name and
 * an offset each, an editor-texture flag, and four unlock types.
 */
namespace ParisSerializer
{
    using Paris.Game.Menu;
    using Paris.Engine;
    using Paris.Engine.Game;
    using System.Collections.Generic;
    using static Paris.Engine.GameObjectAttributes;
    using Microsoft.Xna.Framework;
    public class WorldMapWaypointReadWriter : AnimatedGameObjectReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Menu.WorldMapWaypoint"; }

		public override int VERSION
		{
			get { return -970929354; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // No instance is created here when obj is null. The line below takes whatever object
            // base.Read leaves in obj, and the as cast yields null if that object is not a
            // WorldMapWaypoint.
            base.Read(reader, ref obj);
            WorldMapWaypoint instance = obj as WorldMapWaypoint;
            // The same scope test as in Write decides whether the block is present. For example,
            // with scope Editor the fourteen fields below are read; with any scope other than Both
            // or Editor nothing more is read.
            if (ParisObject.SerializingScope == PropertyScope.Both || ParisObject.SerializingScope == PropertyScope.Editor)
                {
                    instance.IsOnDimensionX = reader.ReadBoolean();
                    instance.Marker1AnimationSet = reader.ReadString();
                    // Each marker is an animation set name followed by an offset read as X then Y,
                    // repeated for markers one to four.
                    instance.Marker1Offset = new Vector2(reader.ReadSingle(),reader.ReadSingle());
                    instance.Marker2AnimationSet = reader.ReadString();
                    instance.Marker2Offset = new Vector2(reader.ReadSingle(),reader.ReadSingle());
                    instance.Marker3AnimationSet = reader.ReadString();
                    instance.Marker3Offset = new Vector2(reader.ReadSingle(),reader.ReadSingle());
                    instance.Marker4AnimationSet = reader.ReadString();
                    instance.Marker4Offset = new Vector2(reader.ReadSingle(),reader.ReadSingle());
                    instance.ShowEditorTextures = reader.ReadBoolean();
                    // The unlock types are read as raw Int32 values in the order D, L, R, U,
                    // matching Write.
                    instance.UnlockD = (WorldMapWaypoint.UnlockType)reader.ReadInt32();
                    instance.UnlockL = (WorldMapWaypoint.UnlockType)reader.ReadInt32();
                    instance.UnlockR = (WorldMapWaypoint.UnlockType)reader.ReadInt32();
                    instance.UnlockU = (WorldMapWaypoint.UnlockType)reader.ReadInt32();
                }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            // An as cast is used here, as in Read.
            WorldMapWaypoint instance = obj as WorldMapWaypoint;
            // This condition must stay identical to the one in Read so the block is written
            // exactly when it will be read.
            if (ParisObject.SerializingScope == PropertyScope.Both || ParisObject.SerializingScope == PropertyScope.Editor)
            {
                writer.Write(instance.IsOnDimensionX);
                // Null animation set names are written as "", so they read back as empty strings.
                writer.Write(instance.Marker1AnimationSet == null ? "" : instance.Marker1AnimationSet);
                writer.Write(instance.Marker1Offset.X);
                writer.Write(instance.Marker1Offset.Y);
                writer.Write(instance.Marker2AnimationSet == null ? "" : instance.Marker2AnimationSet);
                writer.Write(instance.Marker2Offset.X);
                writer.Write(instance.Marker2Offset.Y);
                writer.Write(instance.Marker3AnimationSet == null ? "" : instance.Marker3AnimationSet);
                writer.Write(instance.Marker3Offset.X);
                writer.Write(instance.Marker3Offset.Y);
                writer.Write(instance.Marker4AnimationSet == null ? "" : instance.Marker4AnimationSet);
                writer.Write(instance.Marker4Offset.X);
                writer.Write(instance.Marker4Offset.Y);
                // After the four markers come the editor-texture flag and the four unlock types,
                // each written as an Int32.
                writer.Write(instance.ShowEditorTextures);
                writer.Write((int)instance.UnlockD);
                writer.Write((int)instance.UnlockL);
                writer.Write((int)instance.UnlockR);
                writer.Write((int)instance.UnlockU);

            }
        }

        public override List<string> GetDependencies(object obj)
        {
            WorldMapWaypoint instance = (WorldMapWaypoint)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(WorldMapWaypointReadWriter).AssemblyQualifiedName);
            // Lists the nested UnlockType enum, since the four unlock fields are stored as plain
            // Int32 values.
            dependencies.Add(typeof(WorldMapWaypoint.UnlockType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
