/*
 * A cutscene made of its cast list, its chapters and a flag to wait for players; both lists start
 * empty rather than null.
 */
using System.Collections.Generic;

namespace Paris.Engine.Cutscenes
{
	public class Cutscene
	{
		public List<CutsceneCast> Casting = new List<CutsceneCast>();
		public List<CutsceneChapter> Chapters = new List<CutsceneChapter>();
		public bool WaitUntilPlayersReady;
	}
}
