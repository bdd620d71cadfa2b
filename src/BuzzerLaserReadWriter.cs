/*
 * Serializes a BuzzerLaser on top of the Buzzer writer, adding three Runtime-scope fields: an
 * Int32 ProjectileCount, a float ProjectileDelay and a SoundID passed through the content manager.
 * Read creates the object when handed null, and both methods run the base class first so inherited
 * fields precede these in the stream.
 */
using Paris.Engine.Audio;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class BuzzerLaserReadWriter : BuzzerReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BuzzerLaser";
        }

        public override int VERSION
        {
            get { return 1440004000; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new BuzzerLaser();
            }

            base.Read(reader, ref obj);
            BuzzerLaser obj_ = (BuzzerLaser)obj;

            // Read in the order Write emits them; under BinSharedMap scope nothing past the base
            // fields is read.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All
                || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
                obj_.ProjectileCount = reader.ReadInt32();
                obj_.ProjectileDelay = reader.ReadSingle();
                // The SoundID cast must match the type Write hands to BinaryContentManager.Save.
                obj_.ShootSound = (SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BuzzerLaser obj_ = (BuzzerLaser)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All
                || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
                writer.Write(obj_.ProjectileCount);
                writer.Write(obj_.ProjectileDelay);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_.ShootSound, null);
            }
        }

        /// <summary>
        /// Adds this writer's type name after the names collected by the Buzzer chain.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            BuzzerLaser obj_ = (BuzzerLaser)obj;
            List<string> _deps = base.GetDependencies(obj);
            _deps.Add(typeof(BuzzerLaserReadWriter).AssemblyQualifiedName);

            return _deps;
        }

    }
}
