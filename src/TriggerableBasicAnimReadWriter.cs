/*
 * Adds two TriggerableBasicAnim fields, StayTriggered and TriggerAnimation, after the data
 * BasicAnimatedGameObjectReadWriter handles. They are exchanged only when
 * ParisObject.SerializingScope is All or State. The boolean takes one byte, and the animation ID
 * is left to BinaryContentManager.Singleton, whose Read must consume what its Save produced.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class TriggerableBasicAnimReadWriter : BasicAnimatedGameObjectReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(TriggerableBasicAnim).ToString();
		}


		public override int VERSION
		{
			get {
				return 227677181;
			}
		}

		/// <summary>
		/// A null obj becomes a new TriggerableBasicAnim before base.Read runs, so the base always
		/// receives the instance that this method later casts.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new TriggerableBasicAnim();
			}

			base.Read(reader, ref obj);

			TriggerableBasicAnim castedObj = (TriggerableBasicAnim)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.State)
			{
				castedObj.StayTriggered = reader.ReadBoolean();
				castedObj.TriggerAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
			}
		}

		/// <summary>
		/// base.Write runs first so the layout matches Read. An obj of another type throws at the
		/// cast after the base data has already been written.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			TriggerableBasicAnim castedObj = (TriggerableBasicAnim)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.State)
			{
				writer.Write(castedObj.StayTriggered);
				BinaryContentManager.Singleton.Save(writer, castedObj.TriggerAnimation, null);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			TriggerableBasicAnim castedObj = (TriggerableBasicAnim)obj;
			List<string> output = base.GetDependencies(obj);

			output.Add(typeof(TriggerableBasicAnimReadWriter).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
