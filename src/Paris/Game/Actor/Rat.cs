/*
 * Extends Mouser with a template path string and a stampede speed.
 */
namespace Paris.Game.Actor
{
	public class Rat : Mouser
	{
		public string RatTemplatePath;
		public float StampedeSpeed;
	}
}
