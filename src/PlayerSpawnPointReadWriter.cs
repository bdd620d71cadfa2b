/*
 * Binds the player spawn point type to the binary format without adding any fields of its own.
 * Read and Write delegate entirely to GameObject2dReadWriter, so a spawn point's stream is exactly
 * the base game-object layout.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;

namespace ParisSerializer
{
    public class PlayerSpawnPointReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.GameObject.PlayerSpawnPoint";
        }

        public override int VERSION { get { return -889185078; } }

        /// <summary>
        /// Creates the object when obj is null so the base reader has an instance to fill; the cast
        /// that follows throws InvalidCastException if a caller passes another type.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.GameObject.PlayerSpawnPoint();
            }

            base.Read(reader, ref obj);
            Paris.Engine.GameObject.PlayerSpawnPoint typedObj = (Paris.Engine.GameObject.PlayerSpawnPoint)obj;
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.GameObject.PlayerSpawnPoint typedObj = (Paris.Engine.GameObject.PlayerSpawnPoint)obj;

        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.GameObject.PlayerSpawnPoint typedObj = (Paris.Engine.GameObject.PlayerSpawnPoint)obj;
            List<string> deps = base.GetDependencies(obj);
            // Only this read-writer's name is added to the base list.
            deps.Add(typeof(PlayerSpawnPointReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
