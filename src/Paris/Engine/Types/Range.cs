/*
 * Value type holding Min and Max; the constructor copies both exactly as passed.
 */
namespace Paris.Engine.Types
{
	public struct Range
	{
		public float Min;
		public float Max;

		public Range(float min, float max)
		{
			Min = min;
			Max = max;
		}
	}
}
