/*
 * One curve key as fields, using the framework's CurveContinuity; nothing validates the values.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Types
{
	public class ParisCurveKey
	{
		public CurveContinuity Continuity;
		public float Position;
		public float TangentIn;
		public float TangentOut;
		public float Value;
	}
}
