/*
 * Serializes a RoomExit on top of the trigger base data, with all of its own fields gated to the
 * All and Property scopes, so under Resource scope only the base data is exchanged. Exit steps are
 * written inline as six fields each and rebuilt as new RoomExitStep objects. The two target
 * strings close the block.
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
    public class RoomExitReadWriter : TriggerReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.RoomExit";
        }

        public override int VERSION
        {
            get { return 193870729; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            if (obj == null)
                obj = new Paris.Game.Triggers.RoomExit();

            base.Read(reader, ref obj);

            Paris.Game.Triggers.RoomExit data = (Paris.Game.Triggers.RoomExit)obj;
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Property))
            {
                data.DecelerateAutoScroll = reader.ReadSingle();
                data.RoomExitDelay = reader.ReadSingle();
                // Steps follow an Int32 count, and each step is Action as Int32, Height,
                // KeepPreviousY as one byte, Width, X and Y, so a single step takes 4+4+1+4+4+4 =
                // 21 bytes.
                int listRoomExitStepsCount = reader.ReadInt32();
                for (int i = 0; i < listRoomExitStepsCount; i++)
                {
                    Paris.Game.Triggers.RoomExit.RoomExitStep val = new Paris.Game.Triggers.RoomExit.RoomExitStep();
                    // An ExitAction number with no matching member still casts without error and
                    // is kept as that number.
                    val.Action = (Paris.Game.Triggers.RoomExit.ExitAction)reader.ReadInt32();
                    val.Height = reader.ReadInt32();
                    val.KeepPreviousY = reader.ReadBoolean();
                    val.Width = reader.ReadInt32();
                    val.X = reader.ReadInt32();
                    val.Y = reader.ReadInt32();
                    data.RoomExitSteps.Add(val);
                }

                data.StopAutoScroll = reader.ReadBoolean();
                // Both strings were written with null replaced by "", so a target that was null
                // before saving reads back as an empty string.
                data.TargetEntrance = reader.ReadString();
                data.TargetScenePath = reader.ReadString();
            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Game.Triggers.RoomExit data = (Paris.Game.Triggers.RoomExit)obj;
            // This is the same scope test as in Read, so under Resource this method writes nothing
            // beyond the base data.
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Property))
            {
                writer.Write(data.DecelerateAutoScroll);
                writer.Write(data.RoomExitDelay);
                writer.Write(data.RoomExitSteps.Count);
                for (int i = 0; i < data.RoomExitSteps.Count; i++)
                {
                    writer.Write((int)data.RoomExitSteps[i].Action);
                    writer.Write(data.RoomExitSteps[i].Height);
                    writer.Write(data.RoomExitSteps[i].KeepPreviousY);
                    writer.Write(data.RoomExitSteps[i].Width);
                    writer.Write(data.RoomExitSteps[i].X);
                    writer.Write(data.RoomExitSteps[i].Y);
                }

                writer.Write(data.StopAutoScroll);
                // BinaryWriter.Write(string) rejects null, which is why both target fields get the
                // empty-string substitution.
                writer.Write(data.TargetEntrance==null ? "" : data.TargetEntrance);
                writer.Write(data.TargetScenePath==null ? "" : data.TargetScenePath);
            }

        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Triggers.RoomExit data = (Paris.Game.Triggers.RoomExit)obj;
            List<string> dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(RoomExitReadWriter).AssemblyQualifiedName);
            // The ExitAction enum is listed because its values appear as Int32 in the step
            // records.
            dependencies.Add(typeof(Paris.Game.Triggers.RoomExit.ExitAction).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
