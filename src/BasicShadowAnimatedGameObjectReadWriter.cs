/*
 * Serializes the shadow-casting animated object by adding shadow settings after everything the
 * animated-object serializer writes. Read and Write run the base first and then handle the same
 * fields in the same order. Both are guarded by the shared SerializingScope, so the two sides skip
 * the block together.
 */
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class BasicShadowAnimatedGameObjectReadWriter : BasicAnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BasicShadowAnimatedGameObject";
        }

        public override int VERSION
        {
            get
            {
                return 1737119304;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
                obj = new BasicShadowAnimatedGameObject();

            base.Read(reader, ref obj);
            BasicShadowAnimatedGameObject inst = (BasicShadowAnimatedGameObject) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // The zone is stored as four Int32 values, X, Y, Width, Height, 16 bytes in all;
                // e.g. a rectangle at (10, 20) sized 64 by 32 is written as 10, 20, 64, 32 and
                // rebuilt from them here.
                int ShadowDetectionZone_X = reader.ReadInt32();
                int ShadowDetectionZone_Y = reader.ReadInt32();
                int ShadowDetectionZone_Width = reader.ReadInt32();
                int ShadowDetectionZone_Height = reader.ReadInt32();
                inst.ShadowDetectionZone = new Rectangle(ShadowDetectionZone_X, ShadowDetectionZone_Y, ShadowDetectionZone_Width, ShadowDetectionZone_Height);
                // A one-byte bool and then a four-byte float follow the rectangle, the same order
                // Write uses.
                inst.ShadowEnabled = reader.ReadBoolean();
                inst.ShadowFloorHeightOverride = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BasicShadowAnimatedGameObject inst = (BasicShadowAnimatedGameObject) obj;

            // Skipped under Server_Client scope. The reader must then run under the same scope, or
            // it would consume bytes that belong to whatever follows.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                writer.Write(inst.ShadowDetectionZone.X);
                writer.Write(inst.ShadowDetectionZone.Y);
                writer.Write(inst.ShadowDetectionZone.Width);
                writer.Write(inst.ShadowDetectionZone.Height);
                writer.Write(inst.ShadowEnabled);
                writer.Write(inst.ShadowFloorHeightOverride);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            BasicShadowAnimatedGameObject inst = (BasicShadowAnimatedGameObject) obj;

            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(BasicShadowAnimatedGameObjectReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
