/*
 * Extends BasicShadowAnimatedGameObject with data only; its strategy field reuses the
 * SpawnStrategy enum nested in EnemySpawn, so both classes share one type.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class AnimatedSpawner : BasicShadowAnimatedGameObject
	{
		public bool AddSpawneeToWave;
		public AnimationID CurrentEquipmentAnimation;
		public string EquipmentAnimationSet;
		public float JumpToPositionAngleHorizontal;
		public float JumpToPositionAngleVertical;
		public AnimationID SpawnAnim;
		public string SpawneePath;
		public AnimationID SpawnEquipmentAnimation;
		public bool SpawnHorizontalFlipped;
		public EnemySpawn.SpawnStrategy SpawnStrategy;
	}
}
