/*
 * Serialises ScorePickup by extending BoxPickupReadWriter. The stream holds the pickup base data,
 * then the box fields, then the score reward. The single Int32 ScoreReward is exchanged only under
 * All or Class scope. GetDependencies returns the base list, which already holds the box writer's
 * name, plus this writer's name.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class ScorePickupReadWriter : BoxPickupReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.ScorePickup";
        }
        public override int VERSION { get { return 1351713062; } }
        /// <summary>
        /// Creating the ScorePickup before base.Read means BoxPickupReadWriter receives a non-null
        /// obj and fills it, instead of making a plain BoxPickup that the cast below would reject.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new ScorePickup();
            }
            base.Read(reader, ref obj);
            ScorePickup newObj = (ScorePickup)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                newObj.ScoreReward = reader.ReadInt32();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            ScorePickup newObj = (ScorePickup)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // Written after all the box fields, matching the point at which Read expects it.
                writer.Write(newObj.ScoreReward);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            ScorePickup newObj = (ScorePickup)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(ScorePickupReadWriter).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
