/*
 * Serializes the cutscene tenderizer without adding any fields of its own. Read and Write hand
 * everything to the shadow-animated serializer, so the stream layout is the same as the base
 * layout. Only the created type, the linked class name and the dependency entry differ.
 */
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class CutsceneTenderizerReadWriter : BasicShadowAnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.CutsceneTenderizer";
        }

        public override int VERSION
        {
            get
            {
                return 400023873;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Creating the instance here makes base.Read fill in a CutsceneTenderizer instead of
            // creating its own base type.
            if (obj == null)
                obj = new CutsceneTenderizer();

            base.Read(reader, ref obj);
            CutsceneTenderizer inst = (CutsceneTenderizer) obj;

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            CutsceneTenderizer inst = (CutsceneTenderizer) obj;

        }

        public override List<string> GetDependencies(object obj)
        {
            CutsceneTenderizer inst = (CutsceneTenderizer) obj;

            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(CutsceneTenderizerReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
