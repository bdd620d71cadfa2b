/*
 * A CollectionID subtype with no members; GameObject2d uses it for both of its render priority
 * fields.
 */
using Paris.Engine.System;

namespace Paris.Engine.Data
{
	public class RenderPriorityID : CollectionID
	{
	}
}
