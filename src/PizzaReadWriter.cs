/*
 * Serializes the Pizza actor by appending one Int32, HealAmount, after whatever
 * BoxPickupReadWriter reads and writes, under the same editor scope test in Read and Write.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

using Paris;
using Paris.Game.Actor;
using Paris.ContentManager;

using ParisEngine = Paris.Engine;
using ParisTypes = Paris.Types;
using ParisGame = Paris.Game;

namespace ParisSerializer
{
    #region Pizza

    /// <summary>
    /// Sits below BoxPickupReadWriter, so a Pizza stream holds every ancestor's block before these
    /// 4 bytes.
    /// </summary>
    public class PizzaReadWriter : BoxPickupReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.Pizza"; }
        public override int VERSION { get { return -913129931; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Allocating the Pizza before base.Read lets the ancestors fill the inherited fields
            // of the same instance.
            if (obj == null)
                obj = new Pizza();

            base.Read(reader, ref obj);

            Pizza obj_cast = (Pizza)obj;

            // Under any other scope no Pizza bytes are read, matching Write, which then writes
            // none.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                obj_cast.HealAmount = reader.ReadInt32();

            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (Pizza)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                // Must stay in step with the ReadInt32 in Read; a different width here would
                // misalign any data appended after it.
                writer.Write(obj_cast.HealAmount);

            }
        }
        /// <summary>
        /// Adds only this read-writer's type name; HealAmount is a plain int and needs no extra
        /// type entry.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            var obj_cast = (Pizza)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(PizzaReadWriter).AssemblyQualifiedName);            
            return dependencies;
        }
    }

    #endregion
}
