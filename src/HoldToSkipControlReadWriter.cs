/*
 * Registers HoldToSkipControl with the serializer without adding any data of its own. Read and
 * Write only create or cast the object and hand off to MenuObjectReadWriter, so the stream layout
 * is exactly the base layout. GetDependencies adds this read-writer's assembly-qualified name to
 * the base list.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Menu;
using Paris.Engine.Menu.Control;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class HoldToSkipControlReadWriter : MenuObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.HoldToSkipControl";
        }

        public override int VERSION
        {
            get
            {
                return 592995733;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                // Because obj is no longer null when the base runs, the base reader receives and
                // fills a HoldToSkipControl.
                obj = new HoldToSkipControl();
            }

            base.Read(
            reader,
            ref obj);

            HoldToSkipControl trueObj = (HoldToSkipControl)obj;

        }

        public override void Write(
            System.IO.BinaryWriter writer,
            object obj,
            bool writeType)
        {
            base.Write(
            writer,
            obj,
            writeType);

            HoldToSkipControl trueObj = (HoldToSkipControl)obj;

        }

        public override List<string> GetDependencies(object obj)
        {
            HoldToSkipControl trueObj = (HoldToSkipControl)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(HoldToSkipControlReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
