/*
 * Serializes WaypointContainer objects as the GameObject2d fields followed by a count-prefixed
 * list of waypoints, written only when ParisObject.SerializingScope is CurrentData or AllData.
 * Write emits the list size as an Int32, then saves each WaypointInfo through
 * BinaryContentManager.Singleton. Read reads the count and loads that many entries the same way,
 * appending each one to Waypoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Paris.Engine;
using Paris.Engine.Gameplay;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class WaypointContainerReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Gameplay.WaypointContainer";
        }

        public override int VERSION
        {
            get
            {
                return 1747735093;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                obj = new WaypointContainer();
            }

            base.Read(
            reader,
            ref obj);

            WaypointContainer trueObj = (WaypointContainer)obj;

            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                //waypoint starts here
                int currCount = reader.ReadInt32();
                // A count of zero or less skips the loop and leaves the list unchanged.
                for (int i = 0; i < currCount; i++)
                {
                    // Each entry is a nested object, and the cast throws InvalidCastException if
                    // the stream yields a non-null object of another type.
                    WaypointInfo currItem =
                        (Paris.Engine.Gameplay.WaypointInfo)
                        BinaryContentManager.Singleton.Read(
                        reader);

                    // Items are appended, not assigned, so a passed-in container that already has
                    // waypoints ends up with the old ones followed by the loaded ones.
                    trueObj.Waypoints.Add(currItem);
                }
                //waypoint ends here
            }
        }

        public override void Write(
            System.IO.BinaryWriter writer,
            object obj,
            bool writeType)
        {
            base.Write(
            writer,
            obj,
            writeType);

            WaypointContainer trueObj = (WaypointContainer)obj;

            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                //waypoint starts here
                writer.Write((int)trueObj.Waypoints.Count);
                // For three waypoints, the stream holds the Int32 3 followed by three nested
                // WaypointInfo records, written in list order.
                for (int i = 0; i < trueObj.Waypoints.Count; i++)
                {
                    BinaryContentManager.Singleton.Save(writer,
                         trueObj.Waypoints[i]);
                }
                //waypoint ends here
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            WaypointContainer trueObj = (WaypointContainer)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(WaypointContainerReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
