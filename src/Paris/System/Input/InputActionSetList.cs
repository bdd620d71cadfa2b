/*
 * Holds a list of InputActionSetListItem entries, each just a path string.
 */
using System.Collections.Generic;

namespace Paris.System.Input
{
	public class InputActionSetList
	{
		public List<InputActionSetListItem> Items = new List<InputActionSetListItem>();
	}
}
