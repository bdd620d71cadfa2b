/*
 * Serializes Paris.Game.Actor.RoadkillRodney after EnemySpawnGroupWanderReadWriter's data, with
 * one group of attack and lasso settings. The group is present only when the static
 * ParisObject.SerializingScope is Basic or Complete. RoadkillRodneyTurboReadWriter derives from
 * this class and calls its Read and Write first, so in those streams this group comes before the
 * turbo fields. Ints and floats are mixed, and LassoGrabRange is split into Min and Max, so the
 * read order and types must mirror Write field by field.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class RoadkillRodneyReadWriter : EnemySpawnGroupWanderReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.RoadkillRodney";
        }
        
        public override System.Int32 VERSION
        {
            get { return -435557234; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            if (obj == null)
            {
                // Skipped when a subclass has already created its own instance, as
                // RoadkillRodneyTurboReadWriter does, so the object keeps its more specific type.
                obj = new Paris.Game.Actor.RoadkillRodney();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.RoadkillRodney data = (Paris.Game.Actor.RoadkillRodney)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // The loop count and repetition count are Int32. The other tuning values in this
                // group are 4-byte floats.
                data.AttackAnimationLoopCount = reader.ReadInt32();
                data.LassoGrabDamageDelay = reader.ReadSingle();
                data.LassoGrabDamageRepetitions = reader.ReadInt32();
                data.LassoGrabHeight = reader.ReadSingle();
                data.LassoGrabMissDuration = reader.ReadSingle();
                float oLassoGrabRangeMin = reader.ReadSingle();
                float oLassoGrabRangeMax = reader.ReadSingle();
                // Rebuilt from the two floats that Write stores as Min then Max. Nothing here
                // checks that Min is at most Max.
                data.LassoGrabRange = new Paris.Engine.Types.Range(oLassoGrabRangeMin, oLassoGrabRangeMax);
                data.PostAttackIdleDuration = reader.ReadSingle();
                data.PushbackVerticalSpeed = reader.ReadSingle();
                data.SnapToPositionSpeed = reader.ReadSingle();
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.RoadkillRodney data = (Paris.Game.Actor.RoadkillRodney)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                writer.Write(data.AttackAnimationLoopCount);
                writer.Write(data.LassoGrabDamageDelay);
                writer.Write(data.LassoGrabDamageRepetitions);
                writer.Write(data.LassoGrabHeight);
                writer.Write(data.LassoGrabMissDuration);
                writer.Write(data.LassoGrabRange.Min);
                writer.Write(data.LassoGrabRange.Max);
                writer.Write(data.PostAttackIdleDuration);
                writer.Write(data.PushbackVerticalSpeed);
                writer.Write(data.SnapToPositionSpeed);
            }
        }
        /// <summary>
        /// Appends this handler's type name to the base list. RoadkillRodneyTurboReadWriter adds
        /// its own name on top of this list.
        /// </summary>
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.RoadkillRodney data = (Paris.Game.Actor.RoadkillRodney)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(RoadkillRodneyReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
