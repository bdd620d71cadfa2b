/*
 * Reads and writes FootElite actors by extending the FootBasic layout with five tuning values.
 * After the base fields, and only when ParisObject.SerializingScope is Both or TAP, the stream
 * holds a single, a length-prefixed string, then three singles. Read and Write handle them in the
 * same order. GetDependencies appends this read-writer's assembly-qualified name after whatever
 * the base list holds.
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
    public class FootEliteReadWriter : FootBasicReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.FootElite";
        }

        public override int VERSION { get { return 2122568635; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // The FootElite is created before base.Read so inherited fields land on the derived
            // instance.
            if (obj == null) obj = new Paris.Game.Actor.FootElite();

            base.Read(reader, ref obj);

            Paris.Game.Actor.FootElite objElite = ((Paris.Game.Actor.FootElite)(obj));
            
            // Five values follow the base fields here: KunaiThrowAttackDelayAfterJump,
            // ProjectileAnimPrefix as a string, then the three teleport values. That is sixteen
            // bytes of singles plus the string's length prefix and characters.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - KunaiThrowAttackDelayAfterJump | single
                objElite.KunaiThrowAttackDelayAfterJump = reader.ReadSingle();

                // 1 - ProjectileAnimPrefix | String
                objElite.ProjectileAnimPrefix = reader.ReadString();

                // 2 - TeleportChance | single
                objElite.TeleportChance = reader.ReadSingle();

                // 3 - TeleportInDelay | single
                objElite.TeleportInDelay = reader.ReadSingle();

                // 4 - TeleportOutDelay | single
                objElite.TeleportOutDelay = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.FootElite objElite = ((Paris.Game.Actor.FootElite)(obj));

            // A null ProjectileAnimPrefix is stored as an empty string, since BinaryWriter rejects
            // a null string. Reading it back yields an empty string, so null does not survive a
            // round trip.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - KunaiThrowAttackDelayAfterJump | single
                writer.Write(objElite.KunaiThrowAttackDelayAfterJump);

                // 1 - ProjectileAnimPrefix | String
                writer.Write(objElite.ProjectileAnimPrefix == null ? "" : objElite.ProjectileAnimPrefix);

                // 2 - TeleportChance | single
                writer.Write(objElite.TeleportChance);

                // 3 - TeleportInDelay | single
                writer.Write(objElite.TeleportInDelay);

                // 4 - TeleportOutDelay | single
                writer.Write(objElite.TeleportOutDelay);
            }
        }

        /// <summary>
        /// The base list comes first and this read-writer's name is added at the end.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.FootElite objElite = ((Paris.Game.Actor.FootElite)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(FootEliteReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
