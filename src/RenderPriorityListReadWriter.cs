/*
 * Stores an ordered list of render priority entries as a 32-bit count followed by each entry. It
 * does not write entry fields itself. Each item goes out through
 * BinaryContentManager.Singleton.Save and comes back through BinaryContentManager.Singleton.Read,
 * one item per loop pass, so the order of Items is kept across a round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class RenderPriorityListReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Data.RenderPriorityList";
        }

        public override int VERSION { get { return -812735892; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Data.RenderPriorityList();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Data.RenderPriorityList typedObj = (Paris.Engine.Data.RenderPriorityList)obj;

            int ItemsCount = reader.ReadInt32();
            for (int i = 0; i < ItemsCount; i++)
            {
                // The content manager's result is cast to RenderPriorityInfo; if it yields another
                // type the cast throws InvalidCastException.
                Paris.Engine.Data.RenderPriorityInfo entry = (Paris.Engine.Data.RenderPriorityInfo)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                // Items are appended, so an instance passed in that already has entries keeps them
                // ahead of the ones read here.
                typedObj.Items.Add(entry);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.Data.RenderPriorityList typedObj = (Paris.Engine.Data.RenderPriorityList)obj;

            // A list of three entries writes the count 3 and then three item records; an empty
            // list writes only the count.
            writer.Write((int)typedObj.Items.Count);
            for (int i = 0; i < typedObj.Items.Count; ++i)
            {
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, typedObj.Items[i], null);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Data.RenderPriorityList typedObj = (Paris.Engine.Data.RenderPriorityList)obj;
            List<string> deps = base.GetDependencies(obj);
            deps.Add(typeof(RenderPriorityListReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
