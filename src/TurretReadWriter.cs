/*
 * Serializes the turret's attack settings after the breakable fields. There is only a
 * Server_Client block, so a stream written under Server scope carries nothing from this class.
 * Strings use BinaryWriter's length-prefixed format, with null saved as empty. The two animations
 * go through the shared BinaryContentManager.
 */
using System;
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class TurretReadWriter : BreakableReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Turret";
        }

        public override int VERSION
        {
            get
            {
                return -1644936720;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
                obj = new Turret();

            base.Read(reader, ref obj);
            Turret inst = (Turret) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                // Attack and AttackFXPath come back as "" where Write saw null.
                inst.Attack = reader.ReadString();
                inst.AttackDelay = reader.ReadSingle();
                // Floats and strings alternate here, so the order must match Write exactly;
                // nothing in the stream marks where one value ends.
                inst.AttackFXDuration = reader.ReadSingle();
                inst.AttackFXPath = reader.ReadString();
                inst.AttackInitialDelay = reader.ReadSingle();
                // Post-attack is read before pre-attack, the order Save used in Write.
                inst.PostAttackAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.PreAttackAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Turret inst = (Turret) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                // BinaryWriter.Write(string) throws on null, so an empty string is written in its
                // place.
                writer.Write(inst.Attack == null ? "" : inst.Attack);
                writer.Write(inst.AttackDelay);
                writer.Write(inst.AttackFXDuration);
                writer.Write(inst.AttackFXPath == null ? "" : inst.AttackFXPath);
                writer.Write(inst.AttackInitialDelay);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.PostAttackAnimation, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.PreAttackAnimation, null);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Turret inst = (Turret) obj;

            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(TurretReadWriter).AssemblyQualifiedName);
            // Returns the base list plus this reader-writer's name; derived serializers append
            // after it.
            return dependencies;
        }
    }
}
