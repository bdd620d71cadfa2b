/*
 * Extends Pizza, and so BoxPickup, with a party heal amount and opening, opened and unopened
 * animations with steam variants. Its pickup Rectangle and depth Range use the same types as
 * Pickup's ClassPickupZone and ClassPickupDepth.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class PartyPizza : Pizza
	{
		public int PartyHealAmount;
		public AnimationID PartyOpenedIdleAnim;
		public AnimationID PartyOpenedIdleSteamAnim;
		public AnimationID PartyOpeningAnim;
		public AnimationID PartyOpeningSteamAnim;
		public Range PartyPickupDepth;
		public Rectangle PartyPickupZone;
		public AnimationID PartyUnopenedIdleAnim;
	}
}
