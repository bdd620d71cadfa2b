namespace Paris.Game.Actor
{
	/// <summary>
	/// A Triceraton subtype adding shield HP, a shield shoot distance and a wait-to-turn duration.
	/// </summary>
	public class TriceratonEnforcer : Triceraton
	{
		public int ShieldHP;
		public float ShieldShootDistance;
		public float WaitToTurnDuration;
	}
}
