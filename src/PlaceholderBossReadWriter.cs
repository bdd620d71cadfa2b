/*
 * Serializes a PlaceholderBoss with exactly the Boss stream layout, since it adds no fields of its
 * own; its Read only supplies a new PlaceholderBoss when obj is null, which the Boss reader needs
 * because it creates none itself.
 */
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Event.Core;
using Paris.Engine.Event.Scripting.Params;
using Paris.Engine.Scene;
using Paris.Engine.System;
using Paris.Engine.System.Localisation;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class PlaceholderBossReadWriter : BossReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.PlaceholderBoss";
        }

        public override int VERSION
        {
            get { return -1690024661; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new PlaceholderBoss();
            }
            
            base.Read(reader, ref obj);
            PlaceholderBoss obj_ = (PlaceholderBoss)obj;

        }

        /// <summary>
        /// All output comes from the Boss writer; the cast throws if obj is not a PlaceholderBoss.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            PlaceholderBoss obj_ = (PlaceholderBoss)obj;
        }

        /// <summary>
        /// Returns the Boss chain's list with this writer's name last.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            PlaceholderBoss obj_ = (PlaceholderBoss)obj;
            List<string> _deps = base.GetDependencies(obj);
            _deps.Add(typeof(PlaceholderBossReadWriter).AssemblyQualifiedName);

            return _deps;
        }

    }
}
