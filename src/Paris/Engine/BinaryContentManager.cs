/*
 * Maps class names to serializers and stores each object as its class name, then the serializer's
 * version, then the serializer's own data. The constructor creates one instance of every concrete
 * BinaryReadWriter subclass in that class's assembly and keys it by its LinkedClass. Save and Read
 * look up a serializer by that name and call its Begin, main and End steps in that order. A null
 * object is stored as an empty name, and Read turns an empty name back into null.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Paris.Engine
{
	public class BinaryContentManager
	{
		public static BinaryContentManager Singleton = new BinaryContentManager();

		Dictionary<string, BinaryReadWriter> readWriters = new Dictionary<string, BinaryReadWriter>();

		BinaryContentManager()
		{
			foreach (Type type in typeof(BinaryReadWriter).Assembly.GetTypes())
			{
				if (type.IsSubclassOf(typeof(BinaryReadWriter)) && !type.IsAbstract)
				{
					BinaryReadWriter readWriter = (BinaryReadWriter)Activator.CreateInstance(type);
					// If two serializers return the same LinkedClass, only the one found last is
					// kept.
					readWriters[readWriter.LinkedClass()] = readWriter;
				}
			}
		}

		public void Save(BinaryWriter writer, object obj, object context = null)
		{
			if (obj == null)
			{
				writer.Write("");
				return;
			}
			BinaryReadWriter readWriter = readWriters[obj.GetType().FullName];
			writer.Write(readWriter.LinkedClass());
			writer.Write(readWriter.VERSION);
			readWriter.BeginWrite(writer, obj);
			readWriter.Write(writer, obj, true);
			readWriter.EndWrite(writer, obj);
		}

		public object Read(BinaryReader reader)
		{
			string linkedClass = reader.ReadString();
			if (linkedClass == "")
			{
				return null;
			}
			BinaryReadWriter readWriter = readWriters[linkedClass];
			int version = reader.ReadInt32();
			if (version != readWriter.VERSION)
			{
				throw new InvalidDataException(linkedClass + " is stored as version " + version + ", not " + readWriter.VERSION);
			}
			object obj = Activator.CreateInstance(readWriter.GetType().Assembly.GetType(linkedClass));
			readWriter.BeginRead(reader, ref obj);
			readWriter.Read(reader, ref obj);
			readWriter.EndRead(reader, ref obj);
			return obj;
		}
	}
}
