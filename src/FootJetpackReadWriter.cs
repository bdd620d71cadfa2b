/*
 * Converts FootJetpack between object and binary form on top of EnemySpawnReadWriter, rather than
 * the FootBasic base used by the other Foot reader-writers here. After the base record, and only
 * when the serializing scope is not Global, it stores twelve scalar tuning values and one
 * angle-spread range. The values mix Int32 and float field by field. Read and Write must list them
 * in the same order and with the same types.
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
    public class FootJetpackReadWriter : EnemySpawnReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootJetpack";
        }


        public override int VERSION
        {
            get { return -486637027; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // A null obj becomes a new FootJetpack before the base call, so inherited fields
                // are filled into the concrete type.
                obj = new FootJetpack();
            }
            base.Read(reader, ref obj);
            FootJetpack val = (FootJetpack)obj;
            // Non-Global records add 56 bytes here: seven Int32 values, five floats and an 8-byte
            // range. Global records add nothing after the base record.
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global)
            {

                // ReadInt32 versus ReadSingle follows each property's type by hand. Write uses
                // var, so its overload tracks the property type automatically. An Int32 read
                // assigned to a property later changed to float would still compile while
                // misreading the stored float bits.
                var AttackAccelerationZ_val = reader.ReadInt32();
                val.AttackAccelerationZ = AttackAccelerationZ_val;

                var AttackDecelerationX_val = reader.ReadSingle();
                val.AttackDecelerationX = AttackDecelerationX_val;

                var AttackFlyHeight_val = reader.ReadInt32();
                val.AttackFlyHeight = AttackFlyHeight_val;

                var AttackMaxSpeedZ_val = reader.ReadInt32();
                val.AttackMaxSpeedZ = AttackMaxSpeedZ_val;

                var AttackShotCount_val = reader.ReadInt32();
                val.AttackShotCount = AttackShotCount_val;

                var AttackSpeedX_val = reader.ReadSingle();
                val.AttackSpeedX = AttackSpeedX_val;

                var AttackStartSpeedZ_val = reader.ReadInt32();
                val.AttackStartSpeedZ = AttackStartSpeedZ_val;

                var AttackTriggerRange_val = reader.ReadInt32();
                val.AttackTriggerRange = AttackTriggerRange_val;

                var FlyHeight_val = reader.ReadInt32();
                val.FlyHeight = FlyHeight_val;

                var IdleOrbitAngularSpeed_val = reader.ReadSingle();
                val.IdleOrbitAngularSpeed = IdleOrbitAngularSpeed_val;

                var IdleOrbitMaxRadius_val = reader.ReadSingle();
                val.IdleOrbitMaxRadius = IdleOrbitMaxRadius_val;

                var IdleOrbitRadiusGrowthSpeed_val = reader.ReadSingle();
                val.IdleOrbitRadiusGrowthSpeed = IdleOrbitRadiusGrowthSpeed_val;

                // The angle spread is two floats, Min then Max, rebuilt into a Range in that
                // order.
                var SeekMovementAngleSpread_Min_val = reader.ReadSingle();
                var SeekMovementAngleSpread_Max_val = reader.ReadSingle();
                Range SeekMovementAngleSpread_val = new Range( SeekMovementAngleSpread_Min_val, SeekMovementAngleSpread_Max_val);
                val.SeekMovementAngleSpread = SeekMovementAngleSpread_val;


            }

        }

        /// <summary>
        /// Writes the base record first, then the same thirteen values Read restores, under the
        /// same non-Global condition.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var val = (FootJetpack)obj;

            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global)
            {


                // Each var local takes its property's type, which selects the BinaryWriter.Write
                // overload: int properties emit 4-byte integers and float properties 4-byte
                // floats.
                var AttackAccelerationZ_val = val.AttackAccelerationZ;

                writer.Write(AttackAccelerationZ_val);

                var AttackDecelerationX_val = val.AttackDecelerationX;

                writer.Write(AttackDecelerationX_val);

                var AttackFlyHeight_val = val.AttackFlyHeight;

                writer.Write(AttackFlyHeight_val);

                var AttackMaxSpeedZ_val = val.AttackMaxSpeedZ;

                writer.Write(AttackMaxSpeedZ_val);

                var AttackShotCount_val = val.AttackShotCount;

                writer.Write(AttackShotCount_val);

                var AttackSpeedX_val = val.AttackSpeedX;

                writer.Write(AttackSpeedX_val);

                var AttackStartSpeedZ_val = val.AttackStartSpeedZ;

                writer.Write(AttackStartSpeedZ_val);

                var AttackTriggerRange_val = val.AttackTriggerRange;

                writer.Write(AttackTriggerRange_val);

                var FlyHeight_val = val.FlyHeight;

                writer.Write(FlyHeight_val);

                var IdleOrbitAngularSpeed_val = val.IdleOrbitAngularSpeed;

                writer.Write(IdleOrbitAngularSpeed_val);

                var IdleOrbitMaxRadius_val = val.IdleOrbitMaxRadius;

                writer.Write(IdleOrbitMaxRadius_val);

                var IdleOrbitRadiusGrowthSpeed_val = val.IdleOrbitRadiusGrowthSpeed;

                writer.Write(IdleOrbitRadiusGrowthSpeed_val);

                // Range components are written individually, Min then Max, to match the two
                // ReadSingle calls in Read.
                var SeekMovementAngleSpread_val = val.SeekMovementAngleSpread;

                // first element 
                writer.Write(SeekMovementAngleSpread_val.Min);

                // second element 
                writer.Write(SeekMovementAngleSpread_val.Max);
            }

        }

        /// <summary>
        /// Extends the EnemySpawn base list with this reader-writer's assembly-qualified name.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            FootJetpack val = (FootJetpack)obj;
            List<string> lst = base.GetDependencies(obj);

            lst.Add(typeof(FootJetpackReadWriter).AssemblyQualifiedName);


            return lst;
        }
    }
}
