/*
 * Adds four enemy-only fields after the full melee attack layout. The base chain writes the
 * AttackStats fields, then the MeleeAttackStats fields, then these four, and Read consumes them in
 * the same order.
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
    public class EnemyAttackStatsReadWriter : MeleeAttackStatsReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.EnemyAttackStats"; }

		public override int VERSION
		{
			get { return -39994553; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating EnemyAttackStats here, before the base calls, makes the melee and attack
            // read-writers fill this subclass instead of creating their own type.
            if (obj == null)
                obj = new EnemyAttackStats();
            base.Read(reader, ref obj);
            EnemyAttackStats instance = obj as EnemyAttackStats;
            // These reads start exactly where MeleeAttackStatsReadWriter.Read stopped, so they
            // depend on the base layout being fully consumed first.
            instance.CanInitiateGrab = reader.ReadBoolean();
            instance.DizzyDuration = reader.ReadSingle();
            instance.ShouldChangeTargetOnStart = reader.ReadBoolean();
            instance.ShouldFaceTarget = reader.ReadBoolean();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            EnemyAttackStats instance = (EnemyAttackStats)obj;
            // The order is bool, float, bool, bool, which is seven bytes after the melee data and
            // must match Read.
            writer.Write(instance.CanInitiateGrab);
            writer.Write(instance.DizzyDuration);
            writer.Write(instance.ShouldChangeTargetOnStart);
            writer.Write(instance.ShouldFaceTarget);
        }

        public override List<string> GetDependencies(object obj)
        {
            EnemyAttackStats instance = (EnemyAttackStats)obj;
            var dependencies = base.GetDependencies(obj);
            // Appended after the names that the melee and attack read-writers already added.
            dependencies.Add(typeof(EnemyAttackStatsReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
