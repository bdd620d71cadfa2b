/*
 * Names a scene group and whether it starts active, for CameraBlockTrigger's end-of-block list.
 */
using Paris.Engine.Scene;

namespace Paris.Game.Triggers
{
	public class EndBlockInfo
	{
		public GroupID Group;
		public bool StartActive;
	}
}
