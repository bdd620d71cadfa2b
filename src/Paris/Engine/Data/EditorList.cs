/*
 * Wraps a typed list in an Items field; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace Paris.Engine.Data
{
	public class EditorList<T>
	{
		public List<T> Items = new List<T>();
	}
}
