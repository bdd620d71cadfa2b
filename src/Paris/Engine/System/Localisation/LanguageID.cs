namespace Paris.Engine.System.Localisation
{
	public class LanguageID : CollectionID
	{
		public string ID;
	}
}
