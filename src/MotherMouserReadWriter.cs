/*
 * Serializes Paris.Game.Actor.MotherMouser by appending spawn settings after everything
 * MouserReadWriter writes. The group is present only under Basic or Complete scope, which both
 * methods read from the static ParisObject.SerializingScope. Ranges are written as Min then Max,
 * and each MultiplayerInt is flattened to six Int32 values. The group therefore has a fixed
 * layout: 2 floats, 6 ints, a length-prefixed string, 6 ints and 1 int.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class MotherMouserReadWriter : MouserReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.MotherMouser";
        }
        
        public override System.Int32 VERSION
        {
            get { return -1266398888; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            if (obj == null)
            {
                // Must happen here. Otherwise MouserReadWriter.Read would see null and create a
                // plain Mouser, and the cast to MotherMouser below would throw.
                obj = new Paris.Game.Actor.MotherMouser();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.MotherMouser data = (Paris.Game.Actor.MotherMouser)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                float oMouserSpawnDelayMin = reader.ReadSingle();
                float oMouserSpawnDelayMax = reader.ReadSingle();
                // Rebuilt from the Min and Max values in the order Write emits them. The two
                // floats are passed as read, with no ordering check here.
                data.MouserSpawnDelay = new Paris.Engine.Types.Range(oMouserSpawnDelayMin, oMouserSpawnDelayMax);
                int oMouserSpawnMaxInstancesValue0 = reader.ReadInt32();
                int oMouserSpawnMaxInstancesValue1 = reader.ReadInt32();
                int oMouserSpawnMaxInstancesValue2 = reader.ReadInt32();
                int oMouserSpawnMaxInstancesValue3 = reader.ReadInt32();
                int oMouserSpawnMaxInstancesValue4 = reader.ReadInt32();
                int oMouserSpawnMaxInstancesValue5 = reader.ReadInt32();
                // The six ints go into a zero-based array in stream order. The value Write took
                // from Get(1) lands at index 0, and Get(6) lands at index 5.
                data.MouserSpawnMaxInstances = new Paris.Engine.Game.Data.MultiplayerInt(new int[] { oMouserSpawnMaxInstancesValue0, oMouserSpawnMaxInstancesValue1, oMouserSpawnMaxInstancesValue2, oMouserSpawnMaxInstancesValue3, oMouserSpawnMaxInstancesValue4, oMouserSpawnMaxInstancesValue5 });
                // Written as "" when null, so a null path reads back as an empty string.
                data.MouserSpawnPath = reader.ReadString();
                int oMousersToSpawnValue0 = reader.ReadInt32();
                int oMousersToSpawnValue1 = reader.ReadInt32();
                int oMousersToSpawnValue2 = reader.ReadInt32();
                int oMousersToSpawnValue3 = reader.ReadInt32();
                int oMousersToSpawnValue4 = reader.ReadInt32();
                int oMousersToSpawnValue5 = reader.ReadInt32();
                data.MousersToSpawn = new Paris.Engine.Game.Data.MultiplayerInt(new int[] { oMousersToSpawnValue0, oMousersToSpawnValue1, oMousersToSpawnValue2, oMousersToSpawnValue3, oMousersToSpawnValue4, oMousersToSpawnValue5 });
                data.SurvivalLifetimeSpawnMaxInstances = reader.ReadInt32();
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.MotherMouser data = (Paris.Game.Actor.MotherMouser)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                writer.Write(data.MouserSpawnDelay.Min);
                writer.Write(data.MouserSpawnDelay.Max);
                // Fixed loop of six using Get indices 1 through 6. Read expects exactly six values
                // here, so changing the count means changing both sides.
                for (int i = 1; i <= 6; ++i)
                {
                    writer.Write(data.MouserSpawnMaxInstances.Get(i));
                }
                writer.Write(data.MouserSpawnPath == null ? "" : data.MouserSpawnPath);
                for (int i = 1; i <= 6; ++i)
                {
                    writer.Write(data.MousersToSpawn.Get(i));
                }
                writer.Write(data.SurvivalLifetimeSpawnMaxInstances);
            }
        }
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.MotherMouser data = (Paris.Game.Actor.MotherMouser)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(MotherMouserReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
