/*
 * Holds one list of strings, created empty so it starts non-null.
 */
using System.Collections.Generic;

namespace Paris.Engine.System.Input
{
	public class SwitchVibrationSettings
	{
		public List<string> Vibrations = new List<string>();
	}
}
