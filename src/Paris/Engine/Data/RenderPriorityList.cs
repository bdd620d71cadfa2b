/*
 * Holds RenderPriorityInfo entries in an Items list that starts empty.
 */
using System.Collections.Generic;

namespace Paris.Engine.Data
{
	public class RenderPriorityList
	{
		public List<RenderPriorityInfo> Items = new List<RenderPriorityInfo>();
	}
}
