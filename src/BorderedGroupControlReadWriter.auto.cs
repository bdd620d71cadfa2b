/*
 * Reads and writes a BorderedGroupControl's border settings after the record produced by
 * GroupControlReadWriter. The four border sizes and the border color are handled only when
 * ParisObject.SerializingScope is Designer or AfterLevelLoad. Read takes them in exactly the order
 * Write emits them: bottom, color, left, right, top.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the BorderedGroupControl class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class BorderedGroupControlReadWriter : GroupControlReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.BorderedGroupControl";
        }

        public override int VERSION
        {
            get
            {
                return -1268458780;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Menu.Control.BorderedGroupControl();
            }
            // GroupControlReadWriter's fields come before these in the stream, so the base call
            // has to run before the border reads.
            base.Read(reader, ref obj);
            Paris.Engine.Menu.Control.BorderedGroupControl castObj = (Paris.Engine.Menu.Control.BorderedGroupControl)obj;
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					castObj.BorderBottom = reader.ReadInt32();
					// BorderColor takes four bytes, R then G then B then A, each widened to int
					// for the Color constructor.
					byte BorderColorR = reader.ReadByte();
					byte BorderColorG = reader.ReadByte();
					byte BorderColorB = reader.ReadByte();
					byte BorderColorA = reader.ReadByte();
					castObj.BorderColor =new Microsoft.Xna.Framework.Color((int)BorderColorR, (int)BorderColorG, (int)BorderColorB, (int)BorderColorA);
					castObj.BorderLeft = reader.ReadInt32();
					castObj.BorderRight = reader.ReadInt32();
					castObj.BorderTop = reader.ReadInt32();
			}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.Menu.Control.BorderedGroupControl castObj = (Paris.Engine.Menu.Control.BorderedGroupControl)obj;
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					// Each border size is a 4-byte Int32, so with the 4 color bytes the whole
					// scoped block is 20 bytes.
					writer.Write(castObj.BorderBottom);
					writer.Write(castObj.BorderColor.R);
					writer.Write(castObj.BorderColor.G);
					writer.Write(castObj.BorderColor.B);
					writer.Write(castObj.BorderColor.A);
					writer.Write(castObj.BorderLeft);
					writer.Write(castObj.BorderRight);
					writer.Write(castObj.BorderTop);
			}
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Menu.Control.BorderedGroupControl castObj = (Paris.Engine.Menu.Control.BorderedGroupControl)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			// The base list comes first, so for this type it ends with GroupControlReadWriter's
			// name followed by this one's.
			list.Add(typeof(BorderedGroupControlReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
