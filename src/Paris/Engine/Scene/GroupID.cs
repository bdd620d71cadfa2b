/*
 * Adds nothing to CollectionID, so a GroupID carries only the inherited string ID.
 */
using Paris.Engine.System;

namespace Paris.Engine.Scene
{
	public class GroupID : CollectionID
	{
	}
}
