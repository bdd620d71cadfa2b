/*
 * Serializes WheelSelectionControl. After the MenuObjectReadWriter base data, it stores an
 * AnimationID through BinaryContentManager.Singleton, then the OptionsAnim string and the Radius
 * int, but only when ParisObject.SerializingScope is Both or Content. Read and Write check the
 * same condition and keep the same order, so data must be loaded under the scope it was saved
 * with.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Game;
using Paris.Game.Data;
using Paris.Level;

using Paris.Utility;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Pathfinding;
using Paris.Engine.System;
using Paris.Game.Fluids;
using Paris.ParticleSystem;

using Paris.Game.Menu.Control;

namespace ParisSerializer
{
    public class WheelSelectionControlReadWriter :
        MenuObjectReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.Control.WheelSelectionControl";
        }

        public override int VERSION { get { return -2027614765; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null) { obj = new Paris.Game.Menu.Control.WheelSelectionControl(); }

            base.Read(reader, ref obj);

            WheelSelectionControl wheelSelectionControl = (WheelSelectionControl)obj;

            // Under any other scope, these three properties are neither read nor changed.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Both
                || ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Content)
            {
                // The manager's result is cast to AnimationID; an entry of another type throws
                // InvalidCastException.
                wheelSelectionControl.InvalidSelection              = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                // An OptionsAnim that was saved as null comes back as an empty string.
                wheelSelectionControl.OptionsAnim                   = reader.ReadString();
                wheelSelectionControl.Radius                        = reader.ReadInt32();
            }
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            WheelSelectionControl CastObject = (WheelSelectionControl)obj;

            // This is the same condition as in Read; if save and load run under different scopes,
            // the three values are skipped on one side only and the stream goes out of step.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Both
                || ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Content)
            {
                BinaryContentManager.Singleton.Save(writer, CastObject.InvalidSelection);
                writer.Write(CastObject.OptionsAnim != null ? CastObject.OptionsAnim :"");
                writer.Write(CastObject.Radius);
            }
        }

        public override List<System.String> GetDependencies(object obj)
        {
            WheelSelectionControl CastObject = (WheelSelectionControl)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(WheelSelectionControlReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
