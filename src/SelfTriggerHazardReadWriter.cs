/*
 * Adds SelfTriggerHazard fields to the Hazard stream when SerializingScope is Everything or
 * RequiredForEditor. These are TeleporTargetOnTrigger as a bool, TriggerZone as a rectangle split
 * into four Int32s, and TriggerZoneDepth as a Min/Max float pair. Write takes the struct values
 * apart, and Read rebuilds them with new Rectangle and Range instances.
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
using Range = Paris.Engine.Types.Range;


namespace ParisSerializer
{
    public class SelfTriggerHazardReadWriter : HazardReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.SelfTriggerHazard";
        }
        public override int VERSION { get { return 184507700; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new SelfTriggerHazard();
            base.Read(reader, ref obj);

            var castObj = (SelfTriggerHazard)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                castObj.TeleporTargetOnTrigger = reader.ReadBoolean();


                // The fields come back in the written order X, Y, Width, Height, 16 bytes in all.
                // For example, a zone at (10, 20) sized 64 by 32 is stored as 10, 20, 64, 32 and
                // rebuilt unchanged.
                int TriggerZoneX = reader.ReadInt32();
                int TriggerZoneY = reader.ReadInt32();
                int TriggerZoneWidth = reader.ReadInt32();
                int TriggerZoneHeight = reader.ReadInt32();
                castObj.TriggerZone = new Microsoft.Xna.Framework.Rectangle(TriggerZoneX, TriggerZoneY, TriggerZoneWidth, TriggerZoneHeight);


                float TriggerZoneDepthMin = reader.ReadSingle();
                float TriggerZoneDepthMax = reader.ReadSingle();
                // Min is read before Max, matching Write, and both are passed to the Range
                // constructor in that order.
                castObj.TriggerZoneDepth = new Range(TriggerZoneDepthMin, TriggerZoneDepthMax);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (SelfTriggerHazard)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                // The bool is stored as a single byte.
                writer.Write(castObj.TeleporTargetOnTrigger);


                // The rectangle is written as its four components, which must keep the order Read
                // expects.
                writer.Write(castObj.TriggerZone.X);
                writer.Write(castObj.TriggerZone.Y);
                writer.Write(castObj.TriggerZone.Width);
                writer.Write(castObj.TriggerZone.Height);


                writer.Write(castObj.TriggerZoneDepth.Min);
                writer.Write(castObj.TriggerZoneDepth.Max);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (SelfTriggerHazard)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SelfTriggerHazardReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
