/*
 * A CollectionID subtype that adds no members, so only its type tells it apart.
 */
using Paris.Engine.System;

namespace Paris
{
	public class DLCId : CollectionID
	{
	}
}
