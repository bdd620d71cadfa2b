/*
 * Reads and writes InstancedGroupSpawner objects on top of GameObject2d data. In the Everything or
 * All scope the stream holds a count-prefixed list of GroupID entries, each handed to
 * BinaryContentManager.Singleton, then InitialSpawnDelay (float), MaxActiveGroupLimit (int),
 * RepeatLimit (int) and RepeatSpawnDelay (float). Write produces that layout and Read walks it in
 * the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Scene;
using Paris.Game;
using Paris.Game.Actor;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class InstancedGroupSpawnerReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.InstancedGroupSpawner";
        }
        public override int VERSION { get { return 330273996; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new InstancedGroupSpawner();
            base.Read(reader, ref obj);

            var castObj = (InstancedGroupSpawner)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                // This is the Int32 count that Write took from GroupsToSpawn.Count. A count of 0
                // reads no elements and leaves the list as it was.
                int GroupsToSpawnCount = reader.ReadInt32();
                for (int GroupsToSpawn_i = 0; GroupsToSpawn_i < GroupsToSpawnCount; GroupsToSpawn_i++)
                {
                    GroupID GroupsToSpawnElement;


                    GroupsToSpawnElement = (GroupID)BinaryContentManager.Singleton.Read(reader);
                    // Elements are appended rather than assigned, so any entries the object
                    // already holds stay in front of the loaded ones.
                    castObj.GroupsToSpawn.Add(GroupsToSpawnElement);
                }


                castObj.InitialSpawnDelay = reader.ReadSingle();


                castObj.MaxActiveGroupLimit = reader.ReadInt32();


                castObj.RepeatLimit = reader.ReadInt32();
                castObj.RepeatSpawnDelay = reader.ReadSingle();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (InstancedGroupSpawner)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                writer.Write(castObj.GroupsToSpawn.Count);
                for (int referenced_i = 0; referenced_i < castObj.GroupsToSpawn.Count; referenced_i++)
                {
                    // Each GroupID goes through the content manager with a null third argument.
                    // Read mirrors this with BinaryContentManager.Singleton.Read and a cast to
                    // GroupID.
                    BinaryContentManager.Singleton.Save(writer, castObj.GroupsToSpawn[referenced_i], null);
                }
                // For two groups the layout is a 4-byte count of 2, then two content-manager
                // entries, then 4+4+4+4 bytes for the two floats and two ints.
                writer.Write(castObj.InitialSpawnDelay);
                writer.Write(castObj.MaxActiveGroupLimit);

                writer.Write(castObj.RepeatLimit);
                writer.Write(castObj.RepeatSpawnDelay);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (InstancedGroupSpawner)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(InstancedGroupSpawnerReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
