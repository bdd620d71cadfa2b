/*
 * A ParisObject that holds a menu's objects in a list that starts empty.
 */
using System.Collections.Generic;

namespace Paris.Engine
{
	public class GameMenu : ParisObject
	{
		public List<MenuObject> ObjectList = new List<MenuObject>();
	}
}
