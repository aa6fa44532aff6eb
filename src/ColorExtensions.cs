/*
 * Formats a color's RGB as lowercase "#rrggbb" and drops alpha.
 */
using System.Drawing;

namespace DiabloTool
{
	static class ColorExtensions
	{
		public static string ToHexString(this Color color)
		{
			return string.Format("#{0:x02}{1:x02}{2:x02}", color.R, color.G, color.B);
		}
	}
}
