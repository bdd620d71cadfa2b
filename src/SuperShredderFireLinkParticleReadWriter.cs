/*
 * Converts SuperShredderFireLinkParticle objects by delegating entirely to
 * AnimatedGameObjectReadWriter. No fields of its own are read or written, so the stream layout is
 * exactly the base layout under every scope. Read only supplies a new instance when the target is
 * null. GetDependencies appends this read-writer's type name.
 */
using System.IO;
using System.Collections.Generic;
using Paris.Engine;
using Paris.Script;
using Paris.Game.Actor;
using Paris.Game;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Audio;
using Paris.Engine.Scene;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class SuperShredderFireLinkParticleReadWriter : AnimatedGameObjectReadWriter
    {

        public override string LinkedClass()
        {
            return "Paris.Game.Actor.SuperShredderFireLinkParticle";
        }

		public override int VERSION
		{
			get
			{
				return 51013854;
			}
		}

        public override void Read(BinaryReader reader, ref object obj)
        {
			if (obj == null)
				obj = new SuperShredderFireLinkParticle();
			
			base.Read(reader, ref obj);
			// The cast throws InvalidCastException if the base left an object of another type in
			// obj.
			var GameObj = (SuperShredderFireLinkParticle)obj;

        }
		
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
			base.Write(writer, obj, writeType);
			var GameObj = (SuperShredderFireLinkParticle)obj;

        }
		
		public override List<string> GetDependencies(object obj)
        {
			var GameObj = (SuperShredderFireLinkParticle)obj;
			
			List<string> deps = base.GetDependencies(obj);
			
			deps.Add(typeof(SuperShredderFireLinkParticleReadWriter).AssemblyQualifiedName);
			
            return deps;
        }
    }

}
