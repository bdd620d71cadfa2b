/*
 * Serializes a BuzzerDynamite by delegating to the Buzzer writer and then handling one extra
 * value, AttackTriggerRange, a single float present only when the scope is All or Runtime.
 */
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class BuzzerDynamiteReadWriter : BuzzerReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BuzzerDynamite";
        }

        public override int VERSION
        {
            get { return -242509609; }
        }

        /// <summary>
        /// Creates a BuzzerDynamite when obj is null, so base.Read and the cast below work on that
        /// instance, which reaches the caller through the ref parameter.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new BuzzerDynamite();
            }
            
            base.Read(reader, ref obj);
            BuzzerDynamite obj_ = (BuzzerDynamite)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
                obj_.AttackTriggerRange = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BuzzerDynamite obj_ = (BuzzerDynamite)obj;

            // Same scope test as Read, so under BinSharedMap this writer adds nothing past the
            // base fields and Read expects nothing either.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
               	writer.Write(obj_.AttackTriggerRange);
            }
        }

        /// <summary>
        /// Appends this writer's type name after those the Buzzer chain returns.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            BuzzerDynamite obj_ = (BuzzerDynamite)obj;
            List<string> _deps = base.GetDependencies(obj);
            _deps.Add(typeof(BuzzerDynamiteReadWriter).AssemblyQualifiedName);

            return _deps;
        }

    }
}
