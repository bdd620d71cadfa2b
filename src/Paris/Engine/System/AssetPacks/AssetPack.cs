/*
 * Field-only record of a pack: its Items list starts empty, and it carries two LanguageID fields.
 */
using System.Collections.Generic;
using Paris.Engine.System.Localisation;

namespace Paris.Engine.System.AssetPacks
{
	public class AssetPack
	{
		public bool IsUnlisted;
		public List<AssetPackItem> Items = new List<AssetPackItem>();
		public LanguageID Language;
		public LanguageID Language2;
		public string SourcePath;
	}
}
