/*
 * Ties NonPlayerCharacter to the serializer without adding fields. Read and Write pass straight
 * through to CharacterReadWriter, and GetDependencies adds this reader-writer's own type name to
 * the base list.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;


namespace ParisSerializer
{
    public class NonPlayerCharacterReadWriter : CharacterReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.NonPlayerCharacter";
        }
        public override int VERSION { get { return -1562360764; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Unlike its sibling reader-writers, this Read creates no NonPlayerCharacter when obj
            // is null. obj reaches the base as passed, and the cast below succeeds only if obj is
            // then null or a NonPlayerCharacter.
            base.Read(reader, ref obj);

            var castObj = (NonPlayerCharacter)obj;
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (NonPlayerCharacter)obj;
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (NonPlayerCharacter)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(NonPlayerCharacterReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
