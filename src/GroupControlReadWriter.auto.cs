/*
 * Links GroupControl to the serializer without adding fields of its own. Read and Write only run
 * the menu-object base steps, so a GroupControl's record is exactly the base record.
 * BorderedGroupControlReadWriter builds on this class.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the GroupControl class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class GroupControlReadWriter : MenuObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.GroupControl";
        }

        public override int VERSION
        {
            get
            {
                return 653227728;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // A null input yields a new GroupControl for the base reader to fill.
                obj = new Paris.Engine.Menu.Control.GroupControl();
            }
            base.Read(reader, ref obj);
            Paris.Engine.Menu.Control.GroupControl castObj = (Paris.Engine.Menu.Control.GroupControl)obj;
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            // The cast throws InvalidCastException when obj is some other type, but only after the
            // base has written its part.
            Paris.Engine.Menu.Control.GroupControl castObj = (Paris.Engine.Menu.Control.GroupControl)obj;
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Menu.Control.GroupControl castObj = (Paris.Engine.Menu.Control.GroupControl)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			// This reader-writer's type name is appended after the base entries.
			list.Add(typeof(GroupControlReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
