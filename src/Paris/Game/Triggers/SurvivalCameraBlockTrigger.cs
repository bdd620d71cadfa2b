/*
 * A CameraBlockTrigger with one added field, a camera bounce factor.
 */
namespace Paris.Game.Triggers
{
	public class SurvivalCameraBlockTrigger : CameraBlockTrigger
	{
		public float CameraBounceFactor;
	}
}
