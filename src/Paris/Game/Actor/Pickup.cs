/*
 * Derives from Actor2d and holds flags for flashing, kill-on-pickup and gravity. It also has an
 * integer palette, a SoundID, a CharacterInfo.PickupVO value, and a Rectangle zone with a depth
 * Range.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Types;
using Paris.Game.Data;

namespace Paris.Game.Actor
{
	public class Pickup : Actor2d
	{
		public bool CanFlashDuringCollect;
		public bool CanFlashDuringIdle;
		public Range ClassPickupDepth;
		public Rectangle ClassPickupZone;
		public int FlashPalette;
		public bool KillOnPickup;
		public SoundID PickupSound;
		public CharacterInfo.PickupVO PickupVO;
		public bool UseGravity;
	}
}
