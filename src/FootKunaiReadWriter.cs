/*
 * Serializes FootKunai's jump-throw tuning after the FootBasic base record, split by the static
 * serializing scope. Two delay and distance floats are stored under Global or FormatSpecific. The
 * throw timing, projectile animation prefix, run-in distance and throw weight are stored under
 * every scope except Global. The prefix is the only variable-length value, and Write replaces a
 * null prefix with an empty string.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Microsoft.Xna.Framework;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootKunaiReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootKunai";
        }


        public override int VERSION
        {
            get { return -1034266181; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // A null obj becomes a new FootKunai before the base call, so the caller gets the
                // concrete instance back through ref.
                obj = new FootKunai();
            }
            base.Read(reader, ref obj);
            FootKunai val = (FootKunai)obj;
            // Under Global or FormatSpecific: two floats, 8 bytes, read in the same order Write
            // emits them.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var KunaiThrowAttackDelayAfterJumpToPosition_val = reader.ReadSingle();
                val.KunaiThrowAttackDelayAfterJumpToPosition = KunaiThrowAttackDelayAfterJumpToPosition_val;

                var RunInJumpThrowDistanceInstance_val = reader.ReadSingle();
                val.RunInJumpThrowDistanceInstance = RunInJumpThrowDistanceInstance_val;
            }
            // Any non-Global scope: a Vector2, two float delays, the prefix string, a float
            // distance and an Int32 weight, which is 24 fixed bytes plus the string. Under
            // FormatSpecific this follows the 8 bytes above.
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var JumpThrowDistanceToTimeRatio_X_val = reader.ReadSingle();
                var JumpThrowDistanceToTimeRatio_Y_val = reader.ReadSingle();
                Vector2 JumpThrowDistanceToTimeRatio_val = new Vector2( JumpThrowDistanceToTimeRatio_X_val, JumpThrowDistanceToTimeRatio_Y_val);
                val.JumpThrowDistanceToTimeRatio = JumpThrowDistanceToTimeRatio_val;

                var KunaiThrowAttackDelayAfterJump_val = reader.ReadSingle();
                val.KunaiThrowAttackDelayAfterJump = KunaiThrowAttackDelayAfterJump_val;

                var KunaiThrowAttackDelayAfterRunInJump_val = reader.ReadSingle();
                val.KunaiThrowAttackDelayAfterRunInJump = KunaiThrowAttackDelayAfterRunInJump_val;

                // Reads a length-prefixed string; because Write stores null as "", a missing
                // prefix is restored as an empty string, not null.
                var ProjectileAnimPrefix_val = reader.ReadString();
                val.ProjectileAnimPrefix = ProjectileAnimPrefix_val;

                var RunInJumpThrowDistance_val = reader.ReadSingle();
                val.RunInJumpThrowDistance = RunInJumpThrowDistance_val;

                // WeightThrow is the only Int32 in this record and the last value read.
                var WeightThrow_val = reader.ReadInt32();
                val.WeightThrow = WeightThrow_val;


            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var val = (FootKunai)obj;

            // Same scope test and order as Read's first block.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var KunaiThrowAttackDelayAfterJumpToPosition_val = val.KunaiThrowAttackDelayAfterJumpToPosition;

                writer.Write(KunaiThrowAttackDelayAfterJumpToPosition_val);

                var RunInJumpThrowDistanceInstance_val = val.RunInJumpThrowDistanceInstance;

                writer.Write(RunInJumpThrowDistanceInstance_val);
            }

            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {
                var JumpThrowDistanceToTimeRatio_val = val.JumpThrowDistanceToTimeRatio;

                // first element 
                writer.Write(JumpThrowDistanceToTimeRatio_val.X);

                // second element 
                writer.Write(JumpThrowDistanceToTimeRatio_val.Y);

                var KunaiThrowAttackDelayAfterJump_val = val.KunaiThrowAttackDelayAfterJump;

                writer.Write(KunaiThrowAttackDelayAfterJump_val);

                var KunaiThrowAttackDelayAfterRunInJump_val = val.KunaiThrowAttackDelayAfterRunInJump;

                writer.Write(KunaiThrowAttackDelayAfterRunInJump_val);

                var ProjectileAnimPrefix_val = val.ProjectileAnimPrefix;

                // BinaryWriter.Write(string) throws ArgumentNullException on null, so a null
                // prefix is written as "", a single zero length byte.
                writer.Write(ProjectileAnimPrefix_val == null ? "" : ProjectileAnimPrefix_val);

                var RunInJumpThrowDistance_val = val.RunInJumpThrowDistance;

                writer.Write(RunInJumpThrowDistance_val);

                var WeightThrow_val = val.WeightThrow;

                writer.Write(WeightThrow_val);

            }
        }

        /// <summary>
        /// Adds this reader-writer's assembly-qualified name to the list from FootBasic.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            FootKunai val = (FootKunai)obj;
            List<string> lst = base.GetDependencies(obj);

            lst.Add(typeof(FootKunaiReadWriter).AssemblyQualifiedName);


            return lst;
        }
    }
}
