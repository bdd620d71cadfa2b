/*
 * Serializes VacuumPortal objects on top of AnimatedGameObject data. When SerializingScope is
 * Everything or RequiredForEditor, six values follow: DieReach, the PortalSuckOffset vector,
 * Reach, ScalingStartReach, SuckInSpeed and SuckMinScale. The vector is split into three floats,
 * giving nine floats and 36 bytes, which Read consumes in Write's order.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Actor.ExoticGameplay;

using Microsoft.Xna;


namespace ParisSerializer
{
    public class VacuumPortalReadWriter : AnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.ExoticGameplay.VacuumPortal";
        }
        public override int VERSION { get { return -828837495; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new VacuumPortal();
            base.Read(reader, ref obj);

            var castObj = (VacuumPortal)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                castObj.DieReach = reader.ReadSingle();


                // The Vector3 is rebuilt from X, Y and Z in the order Write emits them. For
                // example, an offset of (0, -8, 2) is stored as the floats 0, -8, 2.
                float vectorX = reader.ReadSingle();
                float vectorY = reader.ReadSingle();
                float vectorZ = reader.ReadSingle();
                castObj.PortalSuckOffset = new Microsoft.Xna.Framework.Vector3(vectorX, vectorY, vectorZ);


                // These four trailing values are all floats, so swapping two of them in Write
                // without the same change here would exchange their values with no error.
                castObj.Reach = reader.ReadSingle();
                castObj.ScalingStartReach = reader.ReadSingle();
                castObj.SuckInSpeed = reader.ReadSingle();
                castObj.SuckMinScale = reader.ReadSingle();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (VacuumPortal)obj;
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everything
                || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.RequiredForEditor)
            {
                writer.Write(castObj.DieReach);


                // The Vector3 is written component by component, since BinaryWriter has no
                // overload that takes it whole.
                writer.Write(castObj.PortalSuckOffset.X);
                writer.Write(castObj.PortalSuckOffset.Y);
                writer.Write(castObj.PortalSuckOffset.Z);


                writer.Write(castObj.Reach);
                writer.Write(castObj.ScalingStartReach);
                writer.Write(castObj.SuckInSpeed);
                writer.Write(castObj.SuckMinScale);
            }
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (VacuumPortal)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(VacuumPortalReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
