/*
 * Serializes FootKatana's stab-attack tuning after the FootBasic base record.
 * RunInDownStabDistanceInstance is stored under the Global or FormatSpecific scope, while the
 * jump-stab values and RunInDownStabDistance are stored under every scope except Global. Read and
 * Write use identical conditions in the same order, so both sides agree on which bytes exist for a
 * given scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class FootKatanaReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootKatana";
        }


        public override int VERSION
        {
            get { return -254971140; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // A null obj becomes a new FootKatana before the base call fills its inherited
                // fields.
                obj = new FootKatana();
            }
            base.Read(reader, ref obj);
            FootKatana val = (FootKatana)obj;
            // Bytes after the base record: 4 under Global, 32 under FormatSpecific (4 here plus 28
            // below), and 28 under any other scope.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var RunInDownStabDistanceInstance_val = reader.ReadSingle();
                val.RunInDownStabDistanceInstance = RunInDownStabDistanceInstance_val;
            }
            // True for every scope except Global, FormatSpecific included, and identical to
            // Write's matching test, so both sides gate the same five values.
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var JumpStabAttackDistance_val = reader.ReadSingle();
                val.JumpStabAttackDistance = JumpStabAttackDistance_val;

                // Jump-stab distance is stored as two floats, Min then Max, and rebuilt into a
                // Range.
                var JumpStabDistance_Min_val = reader.ReadSingle();
                var JumpStabDistance_Max_val = reader.ReadSingle();
                Range JumpStabDistance_val = new Range( JumpStabDistance_Min_val, JumpStabDistance_Max_val);
                val.JumpStabDistance = JumpStabDistance_val;

                // Two floats restored as an XNA Vector2, X then Y, matching the component order in
                // Write.
                var JumpStabDistanceToTimeRatio_X_val = reader.ReadSingle();
                var JumpStabDistanceToTimeRatio_Y_val = reader.ReadSingle();
                Microsoft.Xna.Framework.Vector2 JumpStabDistanceToTimeRatio_val = new Microsoft.Xna.Framework.Vector2( JumpStabDistanceToTimeRatio_X_val, JumpStabDistanceToTimeRatio_Y_val);
                val.JumpStabDistanceToTimeRatio = JumpStabDistanceToTimeRatio_val;

                var JumpStabLandingDuration_val = reader.ReadSingle();
                val.JumpStabLandingDuration = JumpStabLandingDuration_val;

                var RunInDownStabDistance_val = reader.ReadSingle();
                val.RunInDownStabDistance = RunInDownStabDistance_val;


            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var val = (FootKatana)obj;

            // Same first condition as Read; this float must be written before the second block or
            // FormatSpecific records would be read out of order.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var RunInDownStabDistanceInstance_val = val.RunInDownStabDistanceInstance;

                writer.Write(RunInDownStabDistanceInstance_val);
            }
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var JumpStabAttackDistance_val = val.JumpStabAttackDistance;

                writer.Write(JumpStabAttackDistance_val);

                // The range is split into Min and Max floats, mirroring its two-part
                // reconstruction in Read.
                var JumpStabDistance_val = val.JumpStabDistance;

                // first element 
                writer.Write(JumpStabDistance_val.Min);

                // second element 
                writer.Write(JumpStabDistance_val.Max);

                // Vector2 components are written individually, X then Y.
                var JumpStabDistanceToTimeRatio_val = val.JumpStabDistanceToTimeRatio;

                // first element 
                writer.Write(JumpStabDistanceToTimeRatio_val.X);

                // second element 
                writer.Write(JumpStabDistanceToTimeRatio_val.Y);

                var JumpStabLandingDuration_val = val.JumpStabLandingDuration;

                writer.Write(JumpStabLandingDuration_val);

                var RunInDownStabDistance_val = val.RunInDownStabDistance;

                writer.Write(RunInDownStabDistance_val);

            }
        }

        /// <summary>
        /// Adds this reader-writer's assembly-qualified name to the list from FootBasic.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            FootKatana val = (FootKatana)obj;
            List<string> lst = base.GetDependencies(obj);

            lst.Add(typeof(FootKatanaReadWriter).AssemblyQualifiedName);


            return lst;
        }
    }
}
