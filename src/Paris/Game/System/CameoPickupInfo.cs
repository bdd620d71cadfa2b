/*
 * Pairs a cameo pickup type with a Guid; StageData keeps a list of these.
 */
using System;
using Paris.Game.Actor;

namespace Paris.Game.System
{
	public class CameoPickupInfo
	{
		public CameoPickup.CameoType Cameo;
		public Guid ID;
	}
}
