/*
 * Extends StaticHazard serialization for Laser objects with two floats, BeamAngle then BeamRadius,
 * written after all StaticHazard data. The pair is included only when SerializingScope is
 * Everything or RequiredForEditor. Read checks the same condition, so under All neither side
 * touches these 8 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Damage;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class LaserReadWriter : StaticHazardReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Laser";
        }
        public override int VERSION { get { return 869788489; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // The Laser is created here before the base runs, so StaticHazardReadWriter sees a
            // non-null obj and fills this Laser rather than making its own StaticHazard.
            if (obj == null) obj = new Laser();
            base.Read(reader, ref obj);

            var castObj = (Laser)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                castObj.BeamAngle = reader.ReadSingle();
                castObj.BeamRadius = reader.ReadSingle();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (Laser)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                // Both values are written as raw 4-byte floats and read back with ReadSingle in
                // the same order.
                writer.Write(castObj.BeamAngle);
                writer.Write(castObj.BeamRadius);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (Laser)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(LaserReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
