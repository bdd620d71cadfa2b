/*
 * A cutscene action that names a spawn target by a cast Guid and gives its position.
 */
using System;
using Microsoft.Xna.Framework;

namespace Paris.Engine.Cutscenes
{
	public class BasicSpawnGameObjectCutsceneAction : CutsceneAction
	{
		public Guid SpawnTargetCastID;
		public Vector3 SpawnTargetPosition;
	}
}
