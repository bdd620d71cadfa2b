/*
 * A basic game-object cast tied to a player by a byte id, so the id ranges from 0 to 255.
 */
namespace Paris.Engine.Cutscenes
{
	public class PlayerCast : BasicGameObjectCutsceneCast
	{
		public byte PlayerID;
	}
}
