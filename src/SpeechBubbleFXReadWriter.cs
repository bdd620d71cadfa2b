/*
 * Stores a Paris.Game.Effects.SpeechBubbleFX using only the inherited GameObject2d layout. Read
 * creates the object when given null and defers to the base, Write defers to the base, and nothing
 * else is stored.
 */
#region Using Statements

using System.Collections.Generic;
using System.IO;

using Microsoft.Xna.Framework.Graphics;
using Paris.Engine;

#endregion

namespace ParisSerializer
{
    public class SpeechBubbleFXReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return @"Paris.Game.Effects.SpeechBubbleFX";
        }
        public override int VERSION
        {
            get
            {
                return -985739102;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Effects.SpeechBubbleFX();
            }
            // Any field added after this line needs a matching write at the same position in
            // Write.
            base.Read(reader, ref obj);
            Paris.Game.Effects.SpeechBubbleFX actualObj = (Paris.Game.Effects.SpeechBubbleFX)obj;
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Effects.SpeechBubbleFX actualObj = (Paris.Game.Effects.SpeechBubbleFX)obj;
        }

        #region IParisSerializerCustom

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Effects.SpeechBubbleFX actualObj = (Paris.Game.Effects.SpeechBubbleFX)obj;
            List<string> dependencies = base.GetDependencies(obj);
            // Appends this reader-writer's assembly-qualified name to the list the base returns.
            dependencies.Add(typeof(SpeechBubbleFXReadWriter).AssemblyQualifiedName);
            return dependencies;
        }

        #endregion
    }
}
