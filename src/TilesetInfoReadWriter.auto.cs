/*
 * Serializes a TilesetInfo as counted arrays and plain values, with no scope checks. Read and
 * Write share one layout: the collision count and its Int32 entries, image height, image path,
 * image width, the tile-animation count and its entries, then tile size. Each tile animation is
 * written field by field here rather than through a reader-writer of its own.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the TilesetInfo class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class TilesetInfoReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.Playfield.TilesetInfo";
        }

        public override int VERSION
        {
            get
            {
                return 1420212944;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Graphics.Playfield.TilesetInfo();
            }
            base.Read(reader, ref obj);
            Paris.Engine.Graphics.Playfield.TilesetInfo castObj = (Paris.Engine.Graphics.Playfield.TilesetInfo)obj;
			// The count comes before the collision entries; a count of 3 means 12 bytes of Int32
			// entries follow. A negative count makes the array allocation throw.
			int CollisionsSize = reader.ReadInt32();
				castObj.Collisions = new int[CollisionsSize];
			for (int CollisionsIndex = 0; CollisionsIndex < CollisionsSize; CollisionsIndex++)
			{
				int Collisions=0;
                    Collisions= reader.ReadInt32();
                    castObj.Collisions[CollisionsIndex] = Collisions;

			}
				castObj.ImageHeight = reader.ReadInt32();
				castObj.ImagePath = reader.ReadString();
				castObj.ImageWidth = reader.ReadInt32();

				// Each tile-animation record is a Single delay, an Int32 frame count, a name
				// string, two Int32 size parts and an Int32 tile index.
				int TileAnimationsSize = reader.ReadInt32();
			for (int TileAnimationsIndex = 0; TileAnimationsIndex < TileAnimationsSize; TileAnimationsIndex++)
			{
				    Paris.Engine.Graphics.Playfield.TileAnimationInfo TileAnimations = new Paris.Engine.Graphics.Playfield.TileAnimationInfo();
					TileAnimations.Delay = reader.ReadSingle();
					TileAnimations.FrameCount = reader.ReadInt32();
					TileAnimations.Name = reader.ReadString();
					int TileAnimationsSizeX = reader.ReadInt32();
					int TileAnimationsSizeY = reader.ReadInt32();
					TileAnimations.Size =new Microsoft.Xna.Framework.Point(TileAnimationsSizeX, TileAnimationsSizeY);
					TileAnimations.TileIndex = reader.ReadInt32();
                    // Entries are appended with Add, so TileAnimations must already be non-null,
                    // and an existing object keeps any animations it already held ahead of those
                    // read.
                    castObj.TileAnimations.Add(TileAnimations);

			}
				castObj.TileSize = reader.ReadInt32();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.Graphics.Playfield.TilesetInfo castObj = (Paris.Engine.Graphics.Playfield.TilesetInfo)obj;
				// Collisions must be non-null here because its Length is read directly; an empty
				// array writes only the count 0.
				writer.Write(castObj.Collisions.Length);
				for (int CollisionsIndex = 0; CollisionsIndex < castObj.Collisions.Length; CollisionsIndex++)
				{
					writer.Write(castObj.Collisions[CollisionsIndex]);
				}
				writer.Write(castObj.ImageHeight);
				writer.Write( castObj.ImagePath== null ? ""  : castObj.ImagePath);
				writer.Write(castObj.ImageWidth);
				writer.Write(castObj.TileAnimations.Count);
				for (int TileAnimationsIndex = 0; TileAnimationsIndex < castObj.TileAnimations.Count; TileAnimationsIndex++)
				{
					writer.Write(castObj.TileAnimations[TileAnimationsIndex].Delay);
					writer.Write(castObj.TileAnimations[TileAnimationsIndex].FrameCount);
					// A null animation name is written as an empty string, so it reads back as an
					// empty string.
					writer.Write( castObj.TileAnimations[TileAnimationsIndex].Name== null ? ""  : castObj.TileAnimations[TileAnimationsIndex].Name);
					writer.Write(castObj.TileAnimations[TileAnimationsIndex].Size.X);
					writer.Write(castObj.TileAnimations[TileAnimationsIndex].Size.Y);
					writer.Write(castObj.TileAnimations[TileAnimationsIndex].TileIndex);
				}
				// Tile size comes last, after the animation entries, matching the final read in
				// Read.
				writer.Write(castObj.TileSize);
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Graphics.Playfield.TilesetInfo castObj = (Paris.Engine.Graphics.Playfield.TilesetInfo)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			list.Add(typeof(TilesetInfoReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
