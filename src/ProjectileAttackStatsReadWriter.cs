/*
 * Extends the AttackStats layout with projectile motion data: acceleration, maximum speed and
 * speed as three-float vectors, three flags, a path string and an Int32 pool size. The fields
 * follow the base AttackStats data in one fixed order, and Read must consume them in the same
 * order that Write emits them.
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
    public class ProjectileAttackStatsReadWriter : AttackStatsReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.ProjectileAttackStats"; }

		public override int VERSION
		{
			get { return -401681133; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A ProjectileAttackStats is created only when obj is null, before base.Read fills the
            // shared AttackStats fields.
            if (obj == null)
                obj = new ProjectileAttackStats();
            base.Read(reader, ref obj);
            ProjectileAttackStats instance = obj as ProjectileAttackStats;
            // Each Vector3 is read as X, Y, Z, which is twelve bytes, matching the three writes in
            // Write.
            instance.Acceleration = new Vector3(reader.ReadSingle(),reader.ReadSingle(),reader.ReadSingle());
            instance.CanFriendlyFire = reader.ReadBoolean();
            instance.CanHurtOwner = reader.ReadBoolean();
            instance.IsProjectileDirFromMaxSpeed = reader.ReadBoolean();
            instance.MaxSpeed = new Vector3(reader.ReadSingle(),reader.ReadSingle(),reader.ReadSingle());
            // ProjectilePath comes back as "" when it was null at write time.
            instance.ProjectilePath = reader.ReadString();
            // The pool size is read as a raw Int32 with no range check.
            instance.ProjectilePoolSize = reader.ReadInt32();
            instance.Speed = new Vector3(reader.ReadSingle(),reader.ReadSingle(),reader.ReadSingle());
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            ProjectileAttackStats instance = (ProjectileAttackStats)obj;
            // Acceleration, MaxSpeed and Speed are each split into X, Y and Z, in the positions
            // Read expects.
            writer.Write(instance.Acceleration.X);
            writer.Write(instance.Acceleration.Y);
            writer.Write(instance.Acceleration.Z);
            writer.Write(instance.CanFriendlyFire);
            writer.Write(instance.CanHurtOwner);
            writer.Write(instance.IsProjectileDirFromMaxSpeed);
            writer.Write(instance.MaxSpeed.X);
            writer.Write(instance.MaxSpeed.Y);
            writer.Write(instance.MaxSpeed.Z);
            // Null is replaced with "" because BinaryWriter.Write(string) throws on null.
            writer.Write(instance.ProjectilePath == null ? "" : instance.ProjectilePath);
            writer.Write(instance.ProjectilePoolSize);
            writer.Write(instance.Speed.X);
            writer.Write(instance.Speed.Y);
            writer.Write(instance.Speed.Z);
        }

        public override List<string> GetDependencies(object obj)
        {
            ProjectileAttackStats instance = (ProjectileAttackStats)obj;
            var dependencies = base.GetDependencies(obj);
            // Appended after the names the AttackStats read-writer added.
            dependencies.Add(typeof(ProjectileAttackStatsReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
