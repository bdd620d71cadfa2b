/*
 * Serializes FootBow's own values after the FootBasic base record, split into two groups by the
 * static serializing scope. UseParabolicAttack is present under Global or FormatSpecific, and
 * ExitArenaDelay and ShotsToFire under any scope except Global. A FormatSpecific record therefore
 * carries all three, with the bool first.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootBowReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootBow";
        }


        public override int VERSION
        {
            get { return 992061861; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Creates the instance when the caller passes null, before the base populates it, so
            // the ref argument comes back as a FootBow.
            if (obj == null)
            {
                obj = new FootBow();
            }
            base.Read(reader, ref obj);
            FootBow val = (FootBow)obj;
            // Bytes after the base record: 1 under Global (the bool), 9 under FormatSpecific (the
            // bool, then two Int32), and 8 under any other scope. The second block always follows
            // the first, as in Write.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var UseParabolicAttack_val = reader.ReadBoolean();
                val.UseParabolicAttack = UseParabolicAttack_val;
            }
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global)
            {

                // Both values are Int32, matching the int-typed locals that choose the writer
                // overload in Write.
                var ExitArenaDelay_val = reader.ReadInt32();
                val.ExitArenaDelay = ExitArenaDelay_val;

                var ShotsToFire_val = reader.ReadInt32();
                val.ShotsToFire = ShotsToFire_val;


            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var val = (FootBow)obj;

            // Same two tests in the same order as Read; swapping the blocks would put the bool
            // after the integers and break FormatSpecific records.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {


                var UseParabolicAttack_val = val.UseParabolicAttack;

                writer.Write(UseParabolicAttack_val);
            }
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global)
            {


                var ExitArenaDelay_val = val.ExitArenaDelay;

                writer.Write(ExitArenaDelay_val);

                var ShotsToFire_val = val.ShotsToFire;

                writer.Write(ShotsToFire_val);
            }

        }

        /// <summary>
        /// Adds this reader-writer's assembly-qualified name to the base list; it has no enum or
        /// extra type of its own to report.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            FootBow val = (FootBow)obj;
            List<string> lst = base.GetDependencies(obj);

            lst.Add(typeof(FootBowReadWriter).AssemblyQualifiedName);


            return lst;
        }
    }
}
