/*
 * Stores one map memo as public fields: a color, coordinates x, y, x2, y2 and text.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using DHOAgent.Utils;

namespace DHOAgent
{
	class MapMemo
	{
		public Color 	color;
		public int 	x;
		public int 	y;
		public int 	x2;
		public int 	y2;
		public string value;
	}
}
