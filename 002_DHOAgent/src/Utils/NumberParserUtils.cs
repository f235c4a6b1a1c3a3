/*
 * Reads a number from 8×16 pixel cells, right to left from the given cell, against ten masks per
 * text style. A mask is eight ints: the first four mark where a digit's text pixels may lie, the
 * last four where its background pixels may lie, bit n of int n/32 being column n/16, row n%16.
 * A pixel close to neither colour (an edge, or a picture behind the text) is allowed anywhere.
 */
using System.Drawing;

namespace DHOAgent.Utils
{
	static class NumberParserUtils
	{
		private static int WIDTH = 8;
		private static int HEIGHT = 16;

		/// <summary>
		/// Returns -1 when the first cell holds no digit; otherwise the digits read up to the
		/// first cell that holds none. With comma, every third digit skips a 4 pixel separator.
		/// </summary>
		public static long Parse(int[][] mask, Bitmap bitmap, int x, int y, bool comma, Color fg, int errorFg, Color bg, int errorBg)
		{
			long result = 0;
			long count = 1;
			int digitCount = 0;

			while (x >= 0)
			{
				int[] pixels = GetPixels(bitmap, x, y, fg, errorFg, bg, errorBg);
				int digit = 0;
				for (; digit < 10; digit++)
				{
					int i = 0;
					while (i < 8 && (pixels[i] & ~mask[digit][i]) == 0)
						i++;
					if (i == 8)
						break;
				}
				if (digit == 10)
				{
					if (count != 1) break;
					else return -1;
				}
				result += digit * count;
				x -= WIDTH;
				if (comma && ++digitCount % 3 == 0) x -= WIDTH / 2;
				count *= 10;
			}
			return result;
		}

		/// <summary>
		/// The cell's text pixels in the first four ints and its background pixels in the last
		/// four, laid out as the masks are.
		/// </summary>
		internal static int[] GetPixels(Bitmap bitmap, int x, int y, Color fg, int errorFg, Color bg, int errorBg)
		{
			int[] pixels = new int[8];
			for (int n = 0; n < WIDTH * HEIGHT; n++)
			{
				Color color = bitmap.GetPixel(x + n / HEIGHT, y + n % HEIGHT);
				if (ColorUtils.ColorEquals(color, fg, errorFg))
					pixels[n / 32] |= 1 << (n % 32);
				if (ColorUtils.ColorEquals(color, bg, errorBg))
					pixels[4 + n / 32] |= 1 << (n % 32);
			}
			return pixels;
		}
	}
}
