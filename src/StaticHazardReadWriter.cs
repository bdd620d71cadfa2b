/*
 * Serializes StaticHazard objects as AnimatedGameObject data followed by one block that is present
 * only when SerializingScope is Everything or RequiredForEditor. The block holds AlwaysHurt, the
 * Attack name, two timing floats, a sound loop, the attack-target kind, a default palette and nine
 * animation IDs. Laser and Thrower reader-writers call this Read and Write first, so these bytes
 * sit between the animated-object data and their own fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Damage;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class StaticHazardReadWriter : AnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.StaticHazard";
        }
        public override int VERSION { get { return 727201294; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // A new instance is made only when the caller passes null. A subclass such as Laser or
            // Thrower has already created its own instance, which this method then fills.
            if (obj == null) obj = new StaticHazard();
            base.Read(reader, ref obj);

            var castObj = (StaticHazard)obj;
            // The whole block depends on the scope; Everything is All, so All writes it too.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                // Under the All scope this whole block is neither read nor written, so the stream
                // goes straight from the base data to any subclass fields.
                castObj.AlwaysHurt = reader.ReadBoolean();
                castObj.Attack = reader.ReadString();


                // Content IDs such as AnimationID, SoundID and AnimationTextureID go through
                // BinaryContentManager.Singleton, which decides their encoding. Each result is
                // cast back to the field's type.
                castObj.AttackAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                castObj.AttackDelay = reader.ReadSingle();
                castObj.AttackDuration = reader.ReadSingle();


                castObj.AttackSoundLoop = (SoundID)BinaryContentManager.Singleton.Read(reader);
                // The enum is stored as its Int32 value, so renumbering AttackTargetType members
                // changes what existing streams decode to.
                castObj.AttackTargets = (AttackTargetType)reader.ReadInt32();


                castObj.DefaultPalette = (AnimationTextureID)BinaryContentManager.Singleton.Read(reader);


                castObj.IdleAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.OverlayAttackAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.OverlayIdleAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.OverlayPostAttackAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.OverlayPreAttackAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.PostAttackAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.PreAttackAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.WaitingAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (StaticHazard)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                writer.Write(castObj.AlwaysHurt);
                // A null Attack is written as "", so after a round trip it reads back as an empty
                // string.
                writer.Write((castObj.Attack == null) ? "" : castObj.Attack);


                BinaryContentManager.Singleton.Save(writer, castObj.AttackAnimation, null);
                writer.Write(castObj.AttackDelay);
                writer.Write(castObj.AttackDuration);


                BinaryContentManager.Singleton.Save(writer, castObj.AttackSoundLoop, null);
                writer.Write((int)castObj.AttackTargets);


                BinaryContentManager.Singleton.Save(writer, castObj.DefaultPalette, null);


                BinaryContentManager.Singleton.Save(writer, castObj.IdleAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.OverlayAttackAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.OverlayIdleAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.OverlayPostAttackAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.OverlayPreAttackAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.PostAttackAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.PreAttackAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.WaitingAnimation, null);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (StaticHazard)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(StaticHazardReadWriter).AssemblyQualifiedName);
            // AttackTargetType is listed as well, since its values appear in the stream as ints.
            dependencies.Add(typeof(AttackTargetType).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
