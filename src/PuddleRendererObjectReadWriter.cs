/*
 * Stores a Paris.Game.Effects.PuddleRendererObject as the GameObject2d data the base handles plus
 * one string, PuddleMap. The string is present only when the static ParisObject.SerializingScope
 * is Editor or Both. Read and Write test the same condition, so the scope must be the same when
 * the record is written and when it is read.
 */
#region Using Statements

using System.Collections.Generic;
using System.IO;

using Microsoft.Xna.Framework.Graphics;
using Paris.Engine;

#endregion

namespace ParisSerializer
{
    public class PuddleRendererObjectReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return @"Paris.Game.Effects.PuddleRendererObject";
        }
        public override int VERSION
        {
            get
            {
                return 1400748832;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Effects.PuddleRendererObject();
            }
            base.Read(reader, ref obj);
            Paris.Game.Effects.PuddleRendererObject actualObj = (Paris.Game.Effects.PuddleRendererObject)obj;
            // For example, a record written under Both contains PuddleMap. If it is read under any
            // other scope, that string is left unconsumed and whatever reads next starts inside
            // it.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Both)
            {
                actualObj.PuddleMap = reader.ReadString();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Effects.PuddleRendererObject actualObj = (Paris.Game.Effects.PuddleRendererObject)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Both)
            {
                // A null PuddleMap is written as an empty string, because
                // BinaryWriter.Write(string) throws on null.
                writer.Write((actualObj.PuddleMap == null) ? "" : actualObj.PuddleMap);
            }
        }

        #region IParisSerializerCustom

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Effects.PuddleRendererObject actualObj = (Paris.Game.Effects.PuddleRendererObject)obj;
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(PuddleRendererObjectReadWriter).AssemblyQualifiedName);
            return dependencies;
        }

        #endregion
    }
}
