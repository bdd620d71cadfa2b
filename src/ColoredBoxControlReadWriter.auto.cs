/*
 * Reads and writes a ColoredBoxControl's fill color and dimensions on top of the menu-object
 * record. Both values are present only when ParisObject.SerializingScope is Designer or
 * AfterLevelLoad. Read rebuilds the XNA Color and Rectangle from their parts in the same order
 * that Write emits them.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the ColoredBoxControl class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class ColoredBoxControlReadWriter : MenuObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.ColoredBoxControl";
        }

        public override int VERSION
        {
            get
            {
                return 2051225820;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Menu.Control.ColoredBoxControl();
            }
            // The base record comes before these fields in the stream, so this call must run
            // first.
            base.Read(reader, ref obj);
            Paris.Engine.Menu.Control.ColoredBoxControl castObj = (Paris.Engine.Menu.Control.ColoredBoxControl)obj;
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					// Four bytes follow in R, G, B, A order and are combined into one Color.
					byte ColorR = reader.ReadByte();
					byte ColorG = reader.ReadByte();
					byte ColorB = reader.ReadByte();
					byte ColorA = reader.ReadByte();
					castObj.Color =new Microsoft.Xna.Framework.Color((int)ColorR, (int)ColorG, (int)ColorB, (int)ColorA);
					// The rectangle is four Int32 values in X, Y, Width, Height order; a box at
					// (10, 20) sized 100 by 50 is stored as 10, 20, 100, 50, taking 16 bytes in
					// all.
					int DimensionsX = reader.ReadInt32();
					int DimensionsY = reader.ReadInt32();
					int DimensionsWidth = reader.ReadInt32();
					int DimensionsHeight = reader.ReadInt32();
					castObj.Dimensions =new Microsoft.Xna.Framework.Rectangle(DimensionsX, DimensionsY, DimensionsWidth, DimensionsHeight);
			}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.Menu.Control.ColoredBoxControl castObj = (Paris.Engine.Menu.Control.ColoredBoxControl)obj;
			// The same scope test as in Read decides whether the 20 bytes of color and rectangle
			// are written at all.
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					writer.Write(castObj.Color.R);
					writer.Write(castObj.Color.G);
					writer.Write(castObj.Color.B);
					writer.Write(castObj.Color.A);
					writer.Write(castObj.Dimensions.X);
					writer.Write(castObj.Dimensions.Y);
					writer.Write(castObj.Dimensions.Width);
					writer.Write(castObj.Dimensions.Height);
			}
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Menu.Control.ColoredBoxControl castObj = (Paris.Engine.Menu.Control.ColoredBoxControl)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			list.Add(typeof(ColoredBoxControlReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
