/*
 * Serializes Thrower objects as full StaticHazard data followed by two independently gated blocks.
 * Under Everything or All, the TargetZone rectangle follows as four Int32s. Under Everything or
 * RequiredForEditor, a bool and the TargetSelection enum (as an Int32) follow. With Everything
 * both blocks appear, rectangle first, 21 bytes in all; with All the blocks add 16 bytes, and with
 * RequiredForEditor 5.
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
using Paris.Game.Damage;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class ThrowerReadWriter : StaticHazardReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Thrower";
        }
        public override int VERSION { get { return -1524171913; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new Thrower();
            base.Read(reader, ref obj);

            var castObj = (Thrower)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                // The values are read in Write's order X, Y, Width, Height and rebuilt into a new
                // Rectangle.
                int TargetZoneX = reader.ReadInt32();
                int TargetZoneY = reader.ReadInt32();
                int TargetZoneWidth = reader.ReadInt32();
                int TargetZoneHeight = reader.ReadInt32();
                castObj.TargetZone = new Microsoft.Xna.Framework.Rectangle(TargetZoneX, TargetZoneY, TargetZoneWidth, TargetZoneHeight);
            }
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                castObj.AdjustHorizontalSpeedToHitTarget = reader.ReadBoolean();
                // The value is cast from the stored Int32. A number not defined in
                // TargetSelectionType still converts without error, because C# enum casts do not
                // check range.
                castObj.TargetSelection = (Thrower.TargetSelectionType)reader.ReadInt32();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (Thrower)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
            {
                writer.Write(castObj.TargetZone.X);
                writer.Write(castObj.TargetZone.Y);
                writer.Write(castObj.TargetZone.Width);
                writer.Write(castObj.TargetZone.Height);
            }
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                writer.Write(castObj.AdjustHorizontalSpeedToHitTarget);
                writer.Write((int)castObj.TargetSelection);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (Thrower)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(ThrowerReadWriter).AssemblyQualifiedName);
            // The nested TargetSelectionType enum is recorded alongside the reader-writer, since
            // its values are stored by number.
            dependencies.Add(typeof(Thrower.TargetSelectionType).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
