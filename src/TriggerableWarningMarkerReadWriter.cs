/*
 * Serializes TriggerableWarningMarker objects as GameObject2d data followed, in the Everything or
 * All scope, by the CurrentAnimation ID and a float Duration. The animation ID goes through
 * BinaryContentManager.Singleton in both directions, while Duration is a plain 4-byte float. Read
 * consumes them in the same order Write produced them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Actor.Misc;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class TriggerableWarningMarkerReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Misc.TriggerableWarningMarker";
        }
        public override int VERSION { get { return 1350168649; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // The marker is created before the base runs, so GameObject2dReadWriter fills this
            // instance.
            if (obj == null) obj = new TriggerableWarningMarker();
            base.Read(reader, ref obj);

            var castObj = (TriggerableWarningMarker)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                // Under RequiredForEditor alone nothing beyond the base data is read, which
                // matches Write.
                castObj.CurrentAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                castObj.Duration = reader.ReadSingle();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (TriggerableWarningMarker)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                // The ID is saved with a null third argument, as is every content ID in these
                // reader-writers.
                BinaryContentManager.Singleton.Save(writer, castObj.CurrentAnimation, null);
                writer.Write(castObj.Duration);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (TriggerableWarningMarker)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(TriggerableWarningMarkerReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
