/*
 * Serializes a curve as an Int32 key count, then each key's five values written inline, then the Y
 * bounds and the two loop types. Keys are not passed to the content manager, so their field order
 * here and in Read must match exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris.Engine.Types;

namespace ParisSerializer
{
	public class ParisCurveReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Engine.Types.ParisCurve";
		} 

		public override int VERSION {
			get {
				return -1058372710;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new ParisCurve(); }
			base.Read(reader, ref obj);		
			var value = (ParisCurve)obj;

			var KeyCollectionCount = reader.ReadInt32();
			for (int i = 0; i < KeyCollectionCount; i++)
			{
				// Each key takes 20 bytes: an Int32 continuity and four Singles. For example,
				// three keys give a 4-byte count plus 60 bytes, and the trailing MaxY, MinY,
				// PostLoop and PreLoop add 16 more.
				var key = new ParisCurveKey();
				key.Continuity = (CurveContinuity)reader.ReadInt32();
				key.Position = reader.ReadSingle();
				key.TangentIn = reader.ReadSingle();
				key.TangentOut = reader.ReadSingle();
				key.Value = reader.ReadSingle();
				// Keys are appended, so keys already in KeyCollection remain ahead of the ones
				// read here.
				value.KeyCollection.Add(key);
			}
			
			// MaxY precedes MinY in both methods; reversing one side alone would swap the bounds.
			value.MaxY = reader.ReadSingle();
			value.MinY = reader.ReadSingle();
			value.PostLoop = (CurveLoopType)reader.ReadInt32();
			value.PreLoop = (CurveLoopType)reader.ReadInt32();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (ParisCurve)obj;
			
			writer.Write(value.KeyCollection.Count);
			for (int i = 0; i < value.KeyCollection.Count; i++)
			{
				writer.Write((Int32)value.KeyCollection[i].Continuity);
				writer.Write(value.KeyCollection[i].Position);
				writer.Write(value.KeyCollection[i].TangentIn);
				writer.Write(value.KeyCollection[i].TangentOut);
				writer.Write(value.KeyCollection[i].Value);
				
			}
			
			writer.Write((Single)value.MaxY);
			writer.Write((Single)value.MinY);
			writer.Write((Int32)value.PostLoop);
			writer.Write((Int32)value.PreLoop);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (ParisCurve)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(ParisCurveReadWriter).AssemblyQualifiedName);deps.Add(typeof(CurveContinuity).AssemblyQualifiedName);deps.Add(typeof(CurveLoopType).AssemblyQualifiedName);		
			return deps;
		}

	}
}
