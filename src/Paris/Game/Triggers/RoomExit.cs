/*
 * A trigger holding a target scene path and entrance name, an exit delay, auto-scroll stop and
 * deceleration settings, and a list of steps, each an action with an X, Y, Width and Height
 * rectangle and a keep-previous-Y flag.
 */
using System.Collections.Generic;
using Paris.Engine.Gameplay;

namespace Paris.Game.Triggers
{
	public class RoomExit : Trigger
	{
		public enum ExitAction
		{
		}

		public class RoomExitStep
		{
			public ExitAction Action;
			public int Height;
			public bool KeepPreviousY;
			public int Width;
			public int X;
			public int Y;
		}

		public float DecelerateAutoScroll;
		public float RoomExitDelay;
		public List<RoomExitStep> RoomExitSteps = new List<RoomExitStep>();
		public bool StopAutoScroll;
		public string TargetEntrance;
		public string TargetScenePath;
	}
}
