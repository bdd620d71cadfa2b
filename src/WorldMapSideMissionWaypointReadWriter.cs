using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Sound;
using Paris.Engine.Sprite;
using Paris.Engine.GameObject;
using Paris.Engine.System.Localisation;
using Paris.Game.Actor;
using Paris.Game.Menu;
using Microsoft.Xna.Framework;
using static Paris.Game.Actor.SideMissionCollectible;
using static Paris.Game.Actor.CameoPickup;
namespace ParisSerializer
{
    /// <summary> Handles serialization for the WorldMapSideMissionWaypoint class </summary>
	public class WorldMapSideMissionWaypointReadWriter : WorldMapWaypointReadWriter
	{
        ///<summary> Returns name of linked class </summary>
        public override string LinkedClass()
        {
            // The reader is matched to its object by this full type name, so renaming or moving
            // the class breaks lookup of stored data.
            return "Paris.Game.Menu.WorldMapSideMissionWaypoint";
        }

        /// <summary> returns the serializer version </summary>
        public override int VERSION
        {
            get
            {
                // The stored layout is tied to this number; change it whenever the fields below
                // change.
                return 480654950;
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
                obj = new WorldMapSideMissionWaypoint();

            base.Read(reader, ref obj);
            WorldMapSideMissionWaypoint worldMapSideMissionWaypoint = (WorldMapSideMissionWaypoint)obj;
		// These fields are stored only under Template or Both scope; this test must match Write's.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            // Enums are stored as their int value, so renumbering enum members changes what old
            // data means.
            worldMapSideMissionWaypoint.CollectiblesTypeNeeded = (SideMissionCollectible.SideMissionCollectibleType)reader.ReadInt32();
            // Null strings were written as empty, so these come back as empty strings, never null.
            worldMapSideMissionWaypoint.IconCompleteButNotClaimedAnimationSet = reader.ReadString();
            float IconCompleteButNotClaimedOffsetX = reader.ReadSingle();
            float IconCompleteButNotClaimedOffsetY = reader.ReadSingle();
            worldMapSideMissionWaypoint.IconCompleteButNotClaimedOffset = new Microsoft.Xna.Framework.Vector2(IconCompleteButNotClaimedOffsetX, IconCompleteButNotClaimedOffsetY);
            // Items are appended to the object's existing list after the stored count.
            int count_NPCTypeNeeded = reader.ReadInt32();
            for (int i = 0; i < count_NPCTypeNeeded; i++)
            {
                // This default is always replaced by the value read next.
                CameoPickup.CameoType item = (CameoPickup.CameoType)0;
                item = (CameoPickup.CameoType)reader.ReadInt32();
                worldMapSideMissionWaypoint.NPCTypeNeeded.Add(item);
            }
            worldMapSideMissionWaypoint.RevealAnimationPath = reader.ReadString();
            worldMapSideMissionWaypoint.RewardPoints = reader.ReadInt32();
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
            WorldMapSideMissionWaypoint worldMapSideMissionWaypoint = (WorldMapSideMissionWaypoint)obj;
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            // The int cast must match the ReadInt32 and cast in Read.
            writer.Write((int)worldMapSideMissionWaypoint.CollectiblesTypeNeeded);
            // Null strings become empty because BinaryWriter cannot write null.
            writer.Write(worldMapSideMissionWaypoint.IconCompleteButNotClaimedAnimationSet == null ? "" : worldMapSideMissionWaypoint.IconCompleteButNotClaimedAnimationSet);
            writer.Write(worldMapSideMissionWaypoint.IconCompleteButNotClaimedOffset.X);
            writer.Write(worldMapSideMissionWaypoint.IconCompleteButNotClaimedOffset.Y);
            writer.Write(worldMapSideMissionWaypoint.NPCTypeNeeded.Count);
            for (int i = 0; i < worldMapSideMissionWaypoint.NPCTypeNeeded.Count; i++)
            {
                writer.Write((int)worldMapSideMissionWaypoint.NPCTypeNeeded[i]);
            }
            writer.Write(worldMapSideMissionWaypoint.RevealAnimationPath == null ? "" : worldMapSideMissionWaypoint.RevealAnimationPath);
            writer.Write(worldMapSideMissionWaypoint.RewardPoints);
        }
        }

        ///<summary> gathers the dependency of this read/writer </summary>
        public override List<string> GetDependencies(object obj)
        {
            WorldMapSideMissionWaypoint worldMapSideMissionWaypoint = (WorldMapSideMissionWaypoint)obj;
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(WorldMapSideMissionWaypointReadWriter).AssemblyQualifiedName);
            // The enum types are listed too, since their int values are what the stream holds.
            dependencies.Add(typeof(SideMissionCollectible.SideMissionCollectibleType).AssemblyQualifiedName);
            dependencies.Add(typeof(CameoPickup.CameoType).AssemblyQualifiedName);
            return dependencies;
        }
	}
}
