/*
 * Serializes RoadkillRodneySurvival actors as the RoadkillRodney layout followed by four
 * rank-specific values, present only when ParisObject.SerializingScope is Both or TAP. The grenade
 * counts are two int32 values and the drop delays are two ranges, each flattened into Min and Max
 * singles, giving 24 bytes after the base fields. Read rebuilds each range from its pair, and
 * GetDependencies appends this read-writer's assembly-qualified name to the base list.
 */
using System;
using System.IO;
using Paris;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Layer;
using Paris.Game.Screen;
using Paris.Components;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Layers;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace ParisSerializer {
    public class RoadkillRodneySurvivalReadWriter : RoadkillRodneyReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.RoadkillRodneySurvival";
        }

        public override int VERSION { get { return 1227832247; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // The derived object is created before base.Read so the RoadkillRodney read-writer
            // fills inherited fields into it.
            if (obj == null) obj = new Paris.Game.Actor.RoadkillRodneySurvival();

            base.Read(reader, ref obj);

            Paris.Game.Actor.RoadkillRodneySurvival objSurvival = ((Paris.Game.Actor.RoadkillRodneySurvival)(obj));
            
            // Order: GrenadeCountRank2, GrenadeCountRank3, then the Rank2 and Rank3 drop-delay
            // ranges. Write must emit them identically or every later value shifts.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - GrenadeCountRank2 | int
                objSurvival.GrenadeCountRank2 = reader.ReadInt32();

                // 1 - GrenadeCountRank3 | int
                objSurvival.GrenadeCountRank3 = reader.ReadInt32();

                // 2d - GrenadeDropDelayRank2 | Paris.Engine.Types.Range
                float GrenadeDropDelayRank2BinMin = reader.ReadSingle();
                float GrenadeDropDelayRank2BinMax = reader.ReadSingle();
                // The Rank2 range is rebuilt from its Min and Max in stored order; for example, 2
                // and 5 become Range(2, 5).
                objSurvival.GrenadeDropDelayRank2 = new Paris.Engine.Types.Range(GrenadeDropDelayRank2BinMin, GrenadeDropDelayRank2BinMax);

                // 3d - GrenadeDropDelayRank3 | Paris.Engine.Types.Range
                float GrenadeDropDelayRank3BinMin = reader.ReadSingle();
                float GrenadeDropDelayRank3BinMax = reader.ReadSingle();
                // The Rank3 range follows the Rank2 range directly and is rebuilt the same way.
                objSurvival.GrenadeDropDelayRank3 = new Paris.Engine.Types.Range(GrenadeDropDelayRank3BinMin, GrenadeDropDelayRank3BinMax);
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.RoadkillRodneySurvival objSurvival = ((Paris.Game.Actor.RoadkillRodneySurvival)(obj));

            // Same scope test and order as Read: two int32 counts, then each range as Min followed
            // by Max.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - GrenadeCountRank2 | int
                writer.Write(objSurvival.GrenadeCountRank2);

                // 1 - GrenadeCountRank3 | int
                writer.Write(objSurvival.GrenadeCountRank3);

                // 2d - GrenadeDropDelayRank2 | Paris.Engine.Types.Range
                writer.Write(objSurvival.GrenadeDropDelayRank2.Min);
                writer.Write(objSurvival.GrenadeDropDelayRank2.Max);

                // 3d - GrenadeDropDelayRank3 | Paris.Engine.Types.Range
                writer.Write(objSurvival.GrenadeDropDelayRank3.Min);
                writer.Write(objSurvival.GrenadeDropDelayRank3.Max);
            }
        }

        /// <summary>
        /// Base entries come first, then this read-writer's name.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.RoadkillRodneySurvival objSurvival = ((Paris.Game.Actor.RoadkillRodneySurvival)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(RoadkillRodneySurvivalReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
