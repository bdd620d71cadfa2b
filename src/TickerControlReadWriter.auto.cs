/*
 * Reads and writes a TickerControl's message spacing, speed, text color and font after the
 * menu-object record. As in the other control reader-writers, these fields exist in the stream
 * only when ParisObject.SerializingScope is Designer or AfterLevelLoad. The two methods must keep
 * the same field order.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the TickerControl class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class TickerControlReadWriter : MenuObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.TickerControl";
        }

        public override int VERSION
        {
            get
            {
                return -278967462;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Menu.Control.TickerControl();
            }
            base.Read(reader, ref obj);
            Paris.Engine.Menu.Control.TickerControl castObj = (Paris.Engine.Menu.Control.TickerControl)obj;
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					// Spacing and speed are 4-byte Single values, read in the order Write puts
					// them.
					castObj.OffsetBetweenMessages =reader.ReadSingle();
					castObj.Speed =reader.ReadSingle();
					// The text color comes as four bytes, R, G, B, A, and is rebuilt as one Color.
					byte TextColorR = reader.ReadByte();
					byte TextColorG = reader.ReadByte();
					byte TextColorB = reader.ReadByte();
					byte TextColorA = reader.ReadByte();
					castObj.TextColor =new Microsoft.Xna.Framework.Color((int)TextColorR, (int)TextColorG, (int)TextColorB, (int)TextColorA);
				// The font is loaded through the content manager and cast to FontID, which throws
				// if the stored object has another type.
				castObj.TextFont = (Paris.Engine.Graphics.Font.FontID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
			}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.Menu.Control.TickerControl castObj = (Paris.Engine.Menu.Control.TickerControl)obj;
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					writer.Write(castObj.OffsetBetweenMessages);
					writer.Write(castObj.Speed);
					writer.Write(castObj.TextColor.R);
					writer.Write(castObj.TextColor.G);
					writer.Write(castObj.TextColor.B);
					writer.Write(castObj.TextColor.A);
				// The font is the last item of the scoped block, so Read must take it after the
				// color bytes.
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, castObj.TextFont);
			}
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Menu.Control.TickerControl castObj = (Paris.Engine.Menu.Control.TickerControl)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			list.Add(typeof(TickerControlReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
