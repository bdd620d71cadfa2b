/*
 * Serializes a CameraBlockTrigger after the GameObject2d base data, splitting its fields into two
 * blocks gated by ParisObject.SerializingScope. The Property block holds timing, flags, a zone and
 * two nested lists, and the Resource block holds only ClassZone. Under All both blocks are present
 * with Property first, while under Property or Resource only the matching block appears, so reader
 * and writer must share the scope. Nested EndBlockInfo and WaveInfo entries are handed to
 * BinaryContentManager.Singleton rather than written inline.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Scene;

namespace ParisSerializer
{
    public class CameraBlockTriggerReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.CameraBlockTrigger";
        }

        public override int VERSION
        {
            get { return 551286688; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            // A null instance is replaced by a new trigger so that base.Read and the reads below
            // work on one object.
            if (obj == null)
                obj = new Paris.Game.Triggers.CameraBlockTrigger();

            base.Read(reader, ref obj);

            Paris.Game.Triggers.CameraBlockTrigger data = (Paris.Game.Triggers.CameraBlockTrigger)obj;
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Property))
            {
                // The handle is stored as the string form of its Guid, written by Id.ToString() in
                // Write and rebuilt here with new Guid(string), which throws FormatException on a
                // malformed string.
                data.CameoToFreeHandle = new Paris.Engine.GameObject.GameObjectHandle(new Guid(reader.ReadString()));
                data.DelayStart = reader.ReadSingle();
                // Lists use an Int32 count followed by that many items, and each item is appended
                // with Add, so items already on a passed-in instance stay ahead of the ones read.
                int listEndOfBlockActivationCount = reader.ReadInt32();
                for (int i = 0; i < listEndOfBlockActivationCount; i++)
                {
                    Paris.Game.Triggers.EndBlockInfo val = (Paris.Game.Triggers.EndBlockInfo)BinaryContentManager.Singleton.Read(reader);
                    data.EndOfBlockActivation.Add(val);
                }

                data.HasSurvivalBoss = reader.ReadBoolean();
                int instancezoneX = reader.ReadInt32();
                int instancezoneY = reader.ReadInt32();
                int instancezoneWidth = reader.ReadInt32();
                int instancezoneHeight = reader.ReadInt32();
                data.InstanceZone = new Rectangle(instancezoneX, instancezoneY, instancezoneWidth, instancezoneHeight);
                data.IsManagedManually = reader.ReadBoolean();
                data.NeverUnlockCamera = reader.ReadBoolean();
                // The enum travels as its Int32 value, and a number with no matching member still
                // casts without error.
                data.TriggerPoint = (Paris.Game.Triggers.CameraBlockTrigger.TriggeredAt)reader.ReadInt32();
                data.WanderScreenOffsetPositionBottom = reader.ReadSingle();
                data.WanderScreenOffsetPositionMiddle = reader.ReadSingle();
                data.WanderScreenOffsetPositionTop = reader.ReadSingle();
                int listWavesCount = reader.ReadInt32();
                for (int i = 0; i < listWavesCount; i++)
                {
                    Paris.Game.Triggers.WaveInfo val = (Paris.Game.Triggers.WaveInfo)BinaryContentManager.Singleton.Read(reader);
                    data.Waves.Add(val);
                }

            }

            // This block is independent of the one above: with scope All both run in sequence, and
            // with scope Resource only this one follows the base data.
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Resource))
            {
                int classzoneX = reader.ReadInt32();
                int classzoneY = reader.ReadInt32();
                int classzoneWidth = reader.ReadInt32();
                int classzoneHeight = reader.ReadInt32();
                data.ClassZone = new Rectangle(classzoneX, classzoneY, classzoneWidth, classzoneHeight);
            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            // Fields are written in the same order that Read consumes them, which is alphabetical
            // by property name within each scope block, so a new field must take the same position
            // in both methods or every later value is read from the wrong bytes.
            base.Write(writer, obj, writeType);

            Paris.Game.Triggers.CameraBlockTrigger data = (Paris.Game.Triggers.CameraBlockTrigger)obj;
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Property))
            {
                writer.Write(data.CameoToFreeHandle.Id.ToString());
                writer.Write(data.DelayStart);
                writer.Write(data.EndOfBlockActivation.Count);
                for (int i = 0; i < data.EndOfBlockActivation.Count; i++)
                {
                    BinaryContentManager.Singleton.Save(writer, data.EndOfBlockActivation[i]);
                }

                writer.Write(data.HasSurvivalBoss);
                writer.Write(data.InstanceZone.X);
                writer.Write(data.InstanceZone.Y);
                writer.Write(data.InstanceZone.Width);
                writer.Write(data.InstanceZone.Height);
                writer.Write(data.IsManagedManually);
                writer.Write(data.NeverUnlockCamera);
                // Written as int to match the Int32 that Read reads and casts back.
                writer.Write((int)data.TriggerPoint);
                writer.Write(data.WanderScreenOffsetPositionBottom);
                writer.Write(data.WanderScreenOffsetPositionMiddle);
                writer.Write(data.WanderScreenOffsetPositionTop);
                writer.Write(data.Waves.Count);
                for (int i = 0; i < data.Waves.Count; i++)
                {
                    BinaryContentManager.Singleton.Save(writer, data.Waves[i]);
                }

            }

            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Resource))
            {
                writer.Write(data.ClassZone.X);
                writer.Write(data.ClassZone.Y);
                writer.Write(data.ClassZone.Width);
                writer.Write(data.ClassZone.Height);
            }

        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Triggers.CameraBlockTrigger data = (Paris.Game.Triggers.CameraBlockTrigger)obj;
            List<string> dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(CameraBlockTriggerReadWriter).AssemblyQualifiedName);
            // The TriggeredAt enum, whose values are written as Int32 above, is listed alongside
            // this read-writer's own type name.
            dependencies.Add(typeof(Paris.Game.Triggers.CameraBlockTrigger.TriggeredAt).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
