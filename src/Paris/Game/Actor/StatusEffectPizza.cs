namespace Paris.Game.Actor
{
	public class StatusEffectPizza : BoxPickup
	{
		public float StatusEffectDuration;
		/// <summary>
		/// The enum is nested in Player. The duration stays zero when unset.
		/// </summary>
		public Player.StatusEffectTypes StatusEffectType;
	}
}
