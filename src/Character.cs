/*
 * Holds one saved character and its items, and is stored as one XML file.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DiabloTool
{
	[Serializable]
	public class Character
	{
		/// <summary>
		/// Not written to XML; Load relinks it by AccountName.
		/// </summary>
		[XmlIgnore]
		public Account Account { get; set; }

		public string AccountName { get; set; }
		public string CharacterName { get; set; }
		public List<Item> Items { get; set; }

		public string StashSpace { get; set; }
		public string InventorySpace { get; set; }

		public override string ToString()
		{
			return CharacterName;
		}
	}
}
