/*
 * Lists item quality tiers and item categories; each enum starts with None, so a default value is
 * None.
 */
using System.Text;

namespace DiabloTool
{
	public enum ItemQuality
	{
		None,
		LowQuality,
		Normal,
		Superior,
		Magic,
		Set,
		Rare,
		Unique,
		Crafted,
		RuneWords
	}

	public enum ItemType
	{
		None,
		Rune,
		Gem,
		Charm,
		Ring,
		Amulet,
		Jewels,
		HelmsAndCirclets,
		Boots,
		Belts,
		Gloves,
		Shields,
		Armor,
		Polearms,
		OtherWeapons,
		OtherMisc
	}
}
