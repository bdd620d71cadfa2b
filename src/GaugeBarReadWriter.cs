/*
 * Serializes a GaugeBar on top of the MenuObject format, adding its background path, bar colour,
 * bar path and bar region. These fields are present only when the static
 * ParisObject.SerializingScope is Template or Both; under any other scope nothing follows the base
 * data. Read and Write check the scope independently, so it must hold the same value when a stream
 * is read as when it was written.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Menu.Control;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class GaugeBarReadWriter : MenuObjectReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Menu.Control.GaugeBar";
		}
		public override int VERSION
		{
			get
			{
				return -247642690;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new GaugeBar();
			}
			base.Read(reader, ref obj);
			GaugeBar gaugeBarObject = (GaugeBar)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				// A null path is written as an empty string, so it reads back as "" rather than
				// null.
				gaugeBarObject.BackgroundPath = reader.ReadString();
				// The colour is four bytes in R, G, B, A order; opaque orange (255, 128, 0, 255)
				// takes exactly 4 bytes.
				byte BarColorR = reader.ReadByte();
				byte BarColorG = reader.ReadByte();
				byte BarColorB = reader.ReadByte();
				byte BarColorA = reader.ReadByte();
				gaugeBarObject.BarColor = new Color(BarColorR, BarColorG, BarColorB, BarColorA);
				gaugeBarObject.BarPath = reader.ReadString();
				// The region is four Int32s in the order X, Y, Width, Height, which is 16 bytes in
				// all.
				int BarRegionX = reader.ReadInt32();
				int BarRegionY = reader.ReadInt32();
				int BarRegionWidth = reader.ReadInt32();
				int BarRegionHeight = reader.ReadInt32();
				gaugeBarObject.BarRegion = new Microsoft.Xna.Framework.Rectangle(BarRegionX, BarRegionY, BarRegionWidth, BarRegionHeight);
			}
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			GaugeBar gaugeBarObject = (GaugeBar)obj;
			
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				writer.Write(gaugeBarObject.BackgroundPath == null ? "" : gaugeBarObject.BackgroundPath);
				writer.Write(gaugeBarObject.BarColor.R);
				writer.Write(gaugeBarObject.BarColor.G);
				writer.Write(gaugeBarObject.BarColor.B);
				writer.Write(gaugeBarObject.BarColor.A);
				writer.Write(gaugeBarObject.BarPath == null ? "" : gaugeBarObject.BarPath);
				writer.Write(gaugeBarObject.BarRegion.X);
				writer.Write(gaugeBarObject.BarRegion.Y);
				writer.Write(gaugeBarObject.BarRegion.Width);
				writer.Write(gaugeBarObject.BarRegion.Height);
			}
		}
		public override List<string> GetDependencies(object obj)
		{
			GaugeBar gaugeBarObject = (GaugeBar)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(GaugeBarReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
