/*
 * Stores a curve as fields: an initially empty ParisCurveKey list, min and max values, and
 * framework CurveLoopType modes.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Paris.Engine.Types
{
	public class ParisCurve
	{
		public List<ParisCurveKey> KeyCollection = new List<ParisCurveKey>();
		public float MaxY;
		public float MinY;
		public CurveLoopType PostLoop;
		public CurveLoopType PreLoop;
	}
}
