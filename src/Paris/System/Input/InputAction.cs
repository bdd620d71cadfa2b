/*
 * A base input action with a list of InputData bindings that starts empty.
 */
using System.Collections.Generic;

namespace Paris.System.Input
{
	public class InputAction : BaseInputAction
	{
		public List<InputData> JsonInputs = new List<InputData>();
	}
}
