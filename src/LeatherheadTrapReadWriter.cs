/*
 * Serializes a LeatherheadTrap's starting state and its four animation references, after the
 * animated-object fields handled by the base serializer. The stream can hold two scope-gated
 * sections, always in this order: a SinglePlayer section with one bool, then a Multiplayer section
 * with four animation ids stored through the shared content manager. Under All both sections are
 * present; under SinglePlayer or Multiplayer only the matching one. Read and Write must agree on
 * both order and scope.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Paris.Engine;
using Paris.Engine.GameObject;
using Paris.Engine.Game.Data;
using Paris.Engine.FX;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Data;
using Paris.Engine.Physics;
using Paris.Engine.Types.Colliders;
using Paris.Engine.Types.Particles;
using Paris.Game.Actor;
using Paris.Game.Data;
using Paris.Game.Iterators;
using Paris.Game.Managers;
using Paris.Engine.Audio;
using static Paris.Engine.GameObjectAttributes;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class LeatherheadTrapReadWriter : AnimatedGameObjectReadWriter
	{
		/// <summary>
		/// Full name of the game class this serializer handles; Read constructs that same type.
		/// </summary>
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.LeatherheadTrap";
		}
		public override Int32 VERSION
		{
			get { return -1079282483; }

		}
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				obj = new Paris.Game.Actor.LeatherheadTrap();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.LeatherheadTrap leatherheadtrap = (Paris.Game.Actor.LeatherheadTrap)obj;
			// Under All this one-byte bool comes before the animation ids. Under Multiplayer it is
			// absent, so the first animation id starts right after the base fields.
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				leatherheadtrap.StartOpen = reader.ReadBoolean();
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				// Closed, Closing, Open, Opening is the order Write saves them in; swapping two
				// lines in only one method would silently swap the animations on load.
				leatherheadtrap.ClosedAnimation = (AnimationID)BinaryContentManager.Singleton.Read( reader);
				leatherheadtrap.ClosingAnimation = (AnimationID)BinaryContentManager.Singleton.Read( reader);
				leatherheadtrap.OpenAnimation = (AnimationID)BinaryContentManager.Singleton.Read( reader);
				leatherheadtrap.OpeningAnimation = (AnimationID)BinaryContentManager.Singleton.Read( reader);
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.LeatherheadTrap leatherheadtrap = (Paris.Game.Actor.LeatherheadTrap)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				writer.Write( leatherheadtrap.StartOpen );
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				BinaryContentManager.Singleton.Save( writer, leatherheadtrap.ClosedAnimation, null );
				BinaryContentManager.Singleton.Save( writer, leatherheadtrap.ClosingAnimation, null );
				BinaryContentManager.Singleton.Save( writer, leatherheadtrap.OpenAnimation, null );
				BinaryContentManager.Singleton.Save( writer, leatherheadtrap.OpeningAnimation, null );
			}

		}
		/// <summary>
		/// Returns the base dependencies with this serializer's assembly-qualified name appended.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.LeatherheadTrap leatherheadtrap = (Paris.Game.Actor.LeatherheadTrap)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(LeatherheadTrapReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
