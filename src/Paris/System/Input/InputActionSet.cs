/*
 * A named set holding lists of input actions and direction actions, both starting empty.
 */
using System.Collections.Generic;

namespace Paris.System.Input
{
	public class InputActionSet
	{
		public List<InputAction> JsonActions = new List<InputAction>();
		public List<InputDirectionAction> JsonDirectionActions = new List<InputDirectionAction>();
		public string Name;
	}
}
