namespace Paris.Engine.Types
{
	public struct Range
	{
		public Range(float min, float max)
		{
			Min = min;
			Max = max;
		}

		public float Min;
		public float Max;
	}
}
