/*
 * Serializes Servibot actors as the EnemySpawn layout plus five values, present only when
 * ParisObject.SerializingScope is Both or TAP: two rank vulnerability delays, ShootRange as Min
 * and Max singles, TeleportInDelay and VulnerableDelay. Once the range is flattened, each value is
 * a 4-byte single, so the block is 24 bytes. Read and Write keep the same order, and
 * GetDependencies appends this read-writer's assembly-qualified name to the base list.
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
    public class ServibotReadWriter : EnemySpawnReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.Servibot";
        }

        public override int VERSION { get { return 1643071687; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // The Servibot is created before base.Read so inherited fields are filled into the
            // derived instance.
            if (obj == null) obj = new Paris.Game.Actor.Servibot();

            base.Read(reader, ref obj);

            Paris.Game.Actor.Servibot objBot = ((Paris.Game.Actor.Servibot)(obj));
            
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - Rank2VulnerableDelay | single
                objBot.Rank2VulnerableDelay = reader.ReadSingle();

                // 1 - Rank3VulnerableDelay | single
                objBot.Rank3VulnerableDelay = reader.ReadSingle();

                // 2d - ShootRange | Paris.Engine.Types.Range
                float ShootRangeBinMin = reader.ReadSingle();
                float ShootRangeBinMax = reader.ReadSingle();
                // ShootRange is rebuilt from the two singles just read, Min first; stored 3 and 8
                // become Range(3, 8).
                objBot.ShootRange = new Paris.Engine.Types.Range(ShootRangeBinMin, ShootRangeBinMax);

                // 3 - TeleportInDelay | single
                objBot.TeleportInDelay = reader.ReadSingle();

                // 4 - VulnerableDelay | single
                objBot.VulnerableDelay = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            // writeType is passed only to the base Write.
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.Servibot objBot = ((Paris.Game.Actor.Servibot)(obj));

            // Mirrors Read's block: same scope test and same order, with ShootRange written as Min
            // then Max. A scope that differs at load time leaves these 24 bytes unread or misread.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - Rank2VulnerableDelay | single
                writer.Write(objBot.Rank2VulnerableDelay);

                // 1 - Rank3VulnerableDelay | single
                writer.Write(objBot.Rank3VulnerableDelay);

                // 2d - ShootRange | Paris.Engine.Types.Range
                writer.Write(objBot.ShootRange.Min);
                writer.Write(objBot.ShootRange.Max);

                // 3 - TeleportInDelay | single
                writer.Write(objBot.TeleportInDelay);

                // 4 - VulnerableDelay | single
                writer.Write(objBot.VulnerableDelay);
            }
        }

        /// <summary>
        /// The base list comes first and this read-writer's name is appended at its end.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.Servibot objBot = ((Paris.Game.Actor.Servibot)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(ServibotReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
