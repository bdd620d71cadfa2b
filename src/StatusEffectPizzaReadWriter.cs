/*
 * Serializes the StatusEffectPizza actor: after the BoxPickupReadWriter fields it stores the
 * effect duration as a float and the effect type as an Int32, 8 bytes in all, under the editor
 * scope test shared by Read and Write. GetDependencies adds this read-writer and the
 * Player.StatusEffectTypes enum, since the effect type is stored as its numeric value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

using Paris;
using Paris.Game.Actor;
using Paris.ContentManager;

using ParisEngine = Paris.Engine;
using ParisTypes = Paris.Types;
using ParisGame = Paris.Game;

namespace ParisSerializer
{
    #region StatusEffectPizza

    public class StatusEffectPizzaReadWriter : BoxPickupReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.StatusEffectPizza"; }
        public override int VERSION { get { return 1587549755; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Created before base.Read so the inherited fields and the two below land on one
            // instance.
            if (obj == null)
                obj = new StatusEffectPizza();

            base.Read(reader, ref obj);

            StatusEffectPizza obj_cast = (StatusEffectPizza)obj;

            // Under other scopes the duration and type stay as the constructor set them, and Write
            // emits neither.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                obj_cast.StatusEffectDuration = reader.ReadSingle();
                
	            // Any int read here is cast to StatusEffectTypes as is, so the numeric values of
	            // that enum's members are part of the stored format.
	            int tmp_StatusEffectType = reader.ReadInt32();
	            obj_cast.StatusEffectType = ((Paris.Game.Actor.Player.StatusEffectTypes)tmp_StatusEffectType);

            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (StatusEffectPizza)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                writer.Write(obj_cast.StatusEffectDuration);

                // Written as an int to match the ReadInt32 in Read.
                writer.Write((int)obj_cast.StatusEffectType);

            }
        }
        /// <summary>
        /// Lists the enum type alongside the read-writer because the stored int only has meaning
        /// against StatusEffectTypes.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            var obj_cast = (StatusEffectPizza)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(StatusEffectPizzaReadWriter).AssemblyQualifiedName);    
            dependencies.Add(typeof(Paris.Game.Actor.Player.StatusEffectTypes).AssemblyQualifiedName);    
            return dependencies;
        }
    }

    #endregion
}
