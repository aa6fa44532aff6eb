/*
 * One stored item.
 */
using System;
using System.Xml.Serialization;

namespace DiabloTool
{
	[Serializable]
	public class Item
	{
		string _name;
		public string Name
		{
			get { return _name; }
			// Trailing NUL characters are removed, so "Ring\0\0" is stored as "Ring".
			set { _name = value.TrimEnd('\0'); }
		}

		string _description;
		public string Description
		{
			get { return _description; }
			set { _description = value.TrimEnd('\0'); }
		}

		public int ItemLevel { get; set; }
		public int Count { get; set; }
		public int ClassID { get; set; }
		public int ItemType { get; set; }
		public ItemQuality ItemQuality { get; set; }

		/// <summary>
		/// Not written to XML; ItemsStore.Load sets it after reading.
		/// </summary>
		[XmlIgnore]
		public Character Owner { get; set; }

		/// <summary>
		/// Compares ClassID, ItemType, ItemQuality and Description, and ItemLevel only when
		/// checkLevel is set; Name and Count are ignored, so levels 10 and 20 still match when
		/// checkLevel is false.
		/// </summary>
		public bool Equals(Item other, bool checkLevel)
		{
			if (ClassID == other.ClassID && ItemType == other.ItemType && ItemQuality == other.ItemQuality &&
				(!checkLevel || ItemLevel == other.ItemLevel) &&
				Description == other.Description)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
