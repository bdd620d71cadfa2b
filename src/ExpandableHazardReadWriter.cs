/*
 * Serializes ExpandableHazard objects as the Hazard data written by the base class followed, in
 * the Everything or All scope, by two Int32 values, Size then Spacing. Read and Write call the
 * base first, so the subclass fields always sit after the inherited ones. Both also test the same
 * static ParisObject.SerializingScope, so a stream lines up only when it is read under the scope
 * it was written with.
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
using Paris.Game.Damage;


namespace ParisSerializer
{
    public class ExpandableHazardReadWriter : HazardReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.ExpandableHazard";
        }
        public override int VERSION { get { return 506831635; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new ExpandableHazard();
            base.Read(reader, ref obj);

            var castObj = (ExpandableHazard)obj;
            // For any other scope nothing is read beyond the base data, which matches Write, since
            // Write also emits nothing here in that case.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                castObj.Size = reader.ReadInt32();
                castObj.Spacing = reader.ReadInt32();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (ExpandableHazard)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                // Each int takes 4 bytes, so this block adds 8 bytes, and Size must stay ahead of
                // Spacing to match Read.
                writer.Write(castObj.Size);
                writer.Write(castObj.Spacing);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (ExpandableHazard)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(ExpandableHazardReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
