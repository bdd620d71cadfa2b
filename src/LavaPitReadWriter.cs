/*
 * Serializes LavaPit objects as Manhole data followed by two scope-gated blocks. Under All, only
 * StartOpen (a bool) follows. Under RequiredForEditor, only the editor block follows: the
 * animation-set names, animation IDs, the attack name and ProjectileSpawnOffsetZ. Under Everything
 * both follow, with StartOpen first. Write and Read make the same checks in the same order, so the
 * scope must match on both sides for the bytes to line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Actor.Misc;
using Paris.Game.Damage;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class LavaPitReadWriter : ManholeReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.LavaPit";
        }
        public override int VERSION { get { return -98046777; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new LavaPit();
            base.Read(reader, ref obj);

            var castObj = (LavaPit)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                // This is one byte from ReadBoolean, matching BinaryWriter.Write(bool).
                castObj.StartOpen = reader.ReadBoolean();
            }
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                // BinaryWriter length-prefixes strings. A null set name was stored as an empty
                // string, so it comes back as "" rather than null.
                castObj.EmbersOverlayAnimationSet = reader.ReadString();


                // AnimationID values have no fixed size in this stream:
                // BinaryContentManager.Singleton reads them, and the result is cast back to
                // AnimationID.
                castObj.EmbersOverlayIdleAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                castObj.OpenAttackName = reader.ReadString();
                castObj.OverlayAnimationSet = reader.ReadString();


                castObj.OverlayIdleAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);


                castObj.OverlayOpeningAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                castObj.ProjectileSpawnOffsetZ = reader.ReadSingle();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (LavaPit)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                writer.Write(castObj.StartOpen);
            }
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                // Null strings are replaced by "" because BinaryWriter.Write(string) does not
                // accept null.
                writer.Write((castObj.EmbersOverlayAnimationSet == null) ? "" : castObj.EmbersOverlayAnimationSet);


                BinaryContentManager.Singleton.Save(writer, castObj.EmbersOverlayIdleAnimation, null);
                writer.Write((castObj.OpenAttackName == null) ? "" : castObj.OpenAttackName);
                writer.Write((castObj.OverlayAnimationSet == null) ? "" : castObj.OverlayAnimationSet);


                BinaryContentManager.Singleton.Save(writer, castObj.OverlayIdleAnimation, null);


                BinaryContentManager.Singleton.Save(writer, castObj.OverlayOpeningAnimation, null);
                // This is the last field in the stream, and Read takes it with ReadSingle right
                // after OverlayOpeningAnimation.
                writer.Write(castObj.ProjectileSpawnOffsetZ);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (LavaPit)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(LavaPitReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
