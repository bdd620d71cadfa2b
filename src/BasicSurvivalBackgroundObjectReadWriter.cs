/*
 * Serializes the survival background object by adding two animation references after the
 * animated-object fields. The animations are not written with BinaryWriter directly but passed to
 * the shared BinaryContentManager. Its Read must consume exactly what its Save produced, or the
 * stream falls out of step.
 */
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class BasicSurvivalBackgroundObjectReadWriter : BasicAnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BasicSurvivalBackgroundObject";
        }

        public override int VERSION
        {
            get
            {
                return -2017585327;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
                obj = new BasicSurvivalBackgroundObject();

            // base.Read runs first because the base fields come before these in the stream.
            base.Read(reader, ref obj);
            BasicSurvivalBackgroundObject inst = (BasicSurvivalBackgroundObject) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // Defeat is read before Victory, matching the Save order; swapping either pair
                // would give each animation to the other property.
                inst.DefeatAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.VictoryAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BasicSurvivalBackgroundObject inst = (BasicSurvivalBackgroundObject) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // Both animations are saved with null as the third argument.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.DefeatAnimation, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.VictoryAnimation, null);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            BasicSurvivalBackgroundObject inst = (BasicSurvivalBackgroundObject) obj;

            List<string> dependencies = base.GetDependencies(obj);
            // Only this reader-writer's own name is added, since no enum values are stored here.
            dependencies.Add(typeof(BasicSurvivalBackgroundObjectReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
