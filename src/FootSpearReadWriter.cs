/*
 * Serializes Paris.Game.Actor.FootSpear on top of FootBasicReadWriter by appending four charge
 * settings after the base fields. They are present only when the static
 * ParisObject.SerializingScope is Basic or Complete. Read and Write check the scope the same way,
 * so both sides must run under the same scope. Two of the values go through
 * BinaryContentManager.Singleton instead of straight through the BinaryWriter.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class FootSpearReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootSpear";
        }
        
        public override System.Int32 VERSION
        {
            get { return 793854694; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            // Created before base.Read so the base fills the inherited fields on a FootSpear
            // instance and the cast after it succeeds.
            if (obj == null)
            {
                obj = new Paris.Game.Actor.FootSpear();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.FootSpear data = (Paris.Game.Actor.FootSpear)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // The content manager reads its own encoding of the Impulse and returns an object.
                // That object is cast, so a different stored type throws InvalidCastException.
                data.ChargeBounceDisplacement = (Paris.Engine.Game.Data.Impulse)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                data.ChargeBounceDizzyDuration = reader.ReadSingle();
                data.ChargeBounceSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                data.ChargeMinimumDistance = reader.ReadSingle();
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.FootSpear data = (Paris.Game.Actor.FootSpear)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // These Save calls and the plain float writes between them must stay in the same
                // order as the matching reads in Read.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, data.ChargeBounceDisplacement);
                writer.Write(data.ChargeBounceDizzyDuration);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, data.ChargeBounceSound);
                writer.Write(data.ChargeMinimumDistance);
            }
        }
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.FootSpear data = (Paris.Game.Actor.FootSpear)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(FootSpearReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
