/*
 * Adds five player-only fields after the full melee attack layout: three flags, then the vacuum
 * force and radius. Read follows the same chain, AttackStats then MeleeAttackStats then these
 * fields, so it must match Write byte for byte.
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
    public class PlayerAttackStatsReadWriter : MeleeAttackStatsReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.PlayerAttackStats"; }

		public override int VERSION
		{
			get { return -565328345; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A PlayerAttackStats is created before the base calls so they fill this subclass
            // rather than a plain MeleeAttackStats.
            if (obj == null)
                obj = new PlayerAttackStats();
            base.Read(reader, ref obj);
            PlayerAttackStats instance = obj as PlayerAttackStats;
            // These reads start where MeleeAttackStatsReadWriter.Read stopped, and their order
            // must match Write.
            instance.IsCancelable = reader.ReadBoolean();
            instance.IsJumpCancellable = reader.ReadBoolean();
            instance.IsUsingNinjaPower = reader.ReadBoolean();
            instance.VacuumForce = reader.ReadSingle();
            instance.VacuumRadius = reader.ReadSingle();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            PlayerAttackStats instance = (PlayerAttackStats)obj;
            // Three bools and two floats give eleven bytes after the melee data.
            writer.Write(instance.IsCancelable);
            writer.Write(instance.IsJumpCancellable);
            writer.Write(instance.IsUsingNinjaPower);
            writer.Write(instance.VacuumForce);
            writer.Write(instance.VacuumRadius);
        }

        public override List<string> GetDependencies(object obj)
        {
            PlayerAttackStats instance = (PlayerAttackStats)obj;
            var dependencies = base.GetDependencies(obj);
            // Appended after the names from the melee and attack read-writers.
            dependencies.Add(typeof(PlayerAttackStatsReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
