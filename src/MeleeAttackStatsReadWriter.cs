/*
 * Extends the AttackStats layout with melee fields: a Displacement impulse passed through
 * BinaryContentManager.Singleton, two flags, two homing floats and a projectile attack name. Enemy
 * and player read-writers derive from this class and append their own fields after these, so the
 * order here must stay identical in Read and Write.
 */
namespace ParisSerializer
{
    using Microsoft.Xna.Framework;
    using Paris.Engine;
    using Paris.Engine.Collections;
    using Paris.Engine.Damage;
    using Paris.Engine.Game;
    using Paris.Engine.Types;
    using Paris.Engine.System;
    using Paris.Engine.Collision;
    using Paris.Game.Damage;
    using Paris.Game.System;
    using System.Collections.Generic;
    using System.IO;
    using Paris.Engine.Game.Data;
    public class MeleeAttackStatsReadWriter : AttackStatsReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.MeleeAttackStats"; }

		public override int VERSION
		{
			get { return 1431660889; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A MeleeAttackStats is created only when obj is null. A derived read-writer passes
            // its own subclass instance, so this line is skipped for it.
            if (obj == null)
                obj = new MeleeAttackStats();
            base.Read(reader, ref obj);
            MeleeAttackStats instance = obj as MeleeAttackStats;
                // Displacement is the first field after the AttackStats data, read through the
                // content manager just as Write saves it.
                instance.Displacement =  (Impulse)BinaryContentManager.Singleton.Read(reader);
            instance.DisplacementStopOnImpact = reader.ReadBoolean();
            instance.HomingLength = reader.ReadSingle();
            instance.HomingRadius = reader.ReadSingle();
            instance.KeepCurrentSpeedDuringAntic = reader.ReadBoolean();
            // ProjectileAttackName is read as a plain string, and a null name was written as "",
            // so it comes back empty.
            instance.ProjectileAttackName = reader.ReadString();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            MeleeAttackStats instance = (MeleeAttackStats)obj;
            // Written right after base.Write so it lines up with the first read after base.Read.
            BinaryContentManager.Singleton.Save(writer, instance.Displacement, null);
            writer.Write(instance.DisplacementStopOnImpact);
            writer.Write(instance.HomingLength);
            writer.Write(instance.HomingRadius);
            writer.Write(instance.KeepCurrentSpeedDuringAntic);
            // Null is replaced with "" because BinaryWriter.Write(string) throws on null.
            writer.Write(instance.ProjectileAttackName == null ? "" : instance.ProjectileAttackName);
        }

        public override List<string> GetDependencies(object obj)
        {
            MeleeAttackStats instance = (MeleeAttackStats)obj;
            var dependencies = base.GetDependencies(obj);
            // Added after the AttackStats names, and before any name a derived read-writer
            // appends.
            dependencies.Add(typeof(MeleeAttackStatsReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
