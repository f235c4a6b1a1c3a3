/*
 * Reads a number from a bitmap by turning each 8×16 pixel cell into a 31-bit hash and matching it
 * exactly against ten stored hashes per text style. ParseLong picks a brightness threshold, then
 * walks cells right to left from the given position, adding each recognised digit times a growing
 * power of ten. Debug builds table rows with the same hashing at a fixed threshold.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace DHOAgent
{
	internal class NumberParser
	{
		private static int WIDTH = 8;
		private static int HEIGHT = 16;

		/// <summary>
		/// One row of ten hashes per style, indexed by digit; ParseLong picks the row with its type
		/// argument.
		/// </summary>
		private static int[][] _hashValues = new int[4][] { new int[] { 1337035887, 1010315376, 1786024788, 1262846055, 2039011825, 252380391, 1330187503, 1082024000, 867273838, 1337558167 },
														  new int[]{  680624389, 134217728, 542887956, 135282948, 1905902025, 1310213124, 1077153032, 540950592, 424168708, 1813251077 },
														  new int[]{  2026936825, 1212190864, 1951508968, 1969259050, 1619124673, 1572708753, 1368776177, 1012686852, 1630030442, 2093025352 },
														  new int[]{  2026428633, 1077973136, 1145151968, 1948254216, 1098998241, 1035796867, 1637211379, 1046241348, 25266650, 537968928 }
														  };

		// for debugging digit recognition
		public static void Debug()
		{
			Bitmap bitmap = new Bitmap("digit2.bmp");
			for (int i = 0; i < 10; i++)
			{
				int value = 0;
				for (int n = 0; n < WIDTH*HEIGHT; n++)
				{
					int x = i*WIDTH + n%WIDTH;
					int y = n/WIDTH;
					Color color = bitmap.GetPixel(x, y);
					if (color.R >= 0xF0 && color.G >= 0xF0 && color.B >= 0xF0)
					{
						value ^= 1 << (n%31);
					}
				}
				Logger.Log("_hashValue[" + i + "]=" + value + ";");
			}
			bitmap.Dispose();
		}

		private static int GetHashValue(Bitmap bitmap, int x, int y, Color color)
		{
			int value = 0;
			for (int n = 0; n < WIDTH*HEIGHT; n++)
			{
				int x1 = x+n%WIDTH;
				int y1 = y+n/WIDTH;
				Color pixel = bitmap.GetPixel(x1, y1);
				if (pixel.R >= color.R && pixel.G >= color.G && pixel.B >= color.B)
				{
					// Pixel n toggles bit n%31, so pixels 31 apart share a bit and two bright ones
					// cancel; stored hashes only match if built this same way.
					value ^= 1 << (n%31);
				}
			}
			return value;
		}

		public static int Parse(Bitmap bitmap, int x, int y, int type, bool comma = false)
		{
			return (int) ParseLong(bitmap, x, y, type, comma, Color.Empty);
		}

		public static long ParseLong(Bitmap bitmap, int x, int y, int type, bool comma)
		{
			return ParseLong(bitmap, x, y, type, comma, Color.Empty);
		}

		public static long ParseLong(Bitmap bitmap, int x, int y, int type, bool comma, Color color)
		{
			if (color == Color.Empty) 
			{
				if (type == 1) 
				{
					// The threshold is the darkest channel of one sample pixel, used as grey, so a
					// cell pixel counts as bright only when all three channels reach it.
					Color sample = bitmap.GetPixel(x+17, y+2);
					int min = Math.Min(sample.R, Math.Min(sample.G, sample.B));
					color = Color.FromArgb(min, min, min);
				} 
				else if (type == 2) 
				{
					color = GraphicsUtils.ColorWhite240;
				} 
				else if (type == 3) 
				{
					color = GraphicsUtils.ColorWhite239;
				} 
				else 
				{
					color = Color.White;
				}
			}

			int[] _hashValue = _hashValues[type];

			long result = 0;
			long count = 1;
			int digitCount = 0;

			while (x >= 0)
			{
				int value = GetHashValue(bitmap, x, y, color);
				int digit = 0;
				for (; digit < 10; digit++) 
				{
					if (_hashValue[digit] == value) 
					{
						break;
					}
				}
				// count is still 1 only when the first cell fails, which gives -1; otherwise the
				// digits read so far are kept.
				if (digit == 10)
				{
					// found no digit, return previous result if 
					// that way there were numbers found
					if (count != 1) break; 
					else return -1;
				}
				result += digit * count;
				x -= WIDTH;
				// Every third digit skips an extra 4 px separator gap; e.g. 1,234 gives 4 + 30 +
				// 200, then a 12 px step, then 1000, for 1234.
				if (comma && ++digitCount%3 == 0) x -= WIDTH/2;
				count *= 10;
			}
			return result;
		}
	}
}
