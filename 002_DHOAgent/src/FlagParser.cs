/*
 * Identifies which of seven nations a 24×16 flag icon inside a bitmap shows. Parse first calls
 * IsFlag to check that the icon's one-pixel border is pure black, then GetHashValue turns two
 * sampled pixels into a 6-bit code and looks it up in a fixed table. The table's index order
 * matches the names array, the nation constants and the two flag image arrays, so one index works
 * across all of them. GetIndex and GetName convert between those indices and nation names.
 */
using System.Drawing;

namespace DHOAgent
{
    class FlagParser
    {
        /// <summary>
        /// Icon size in pixels; the x and y passed to the other methods are the icon's top-left
        /// corner, and Bitmap.GetPixel throws if any sampled pixel falls outside the bitmap.
        /// </summary>
        private static int WIDTH = 24;
        private static int HEIGHT = 16;

        /// <summary>
        /// Each constant is a position shared by names, _hashValues, smallFlags and largeFlags.
        /// </summary>
        public static int SPAIN = 0;
        public static int PORTUGAL = 1;
        public static int ITALY = 2;
        public static int FRANCE = 3;
        public static int NETHERLAND = 4;
        public static int ENGLAND = 5;
        public static int OSMAN = 6;

        static string[] names = { "에스파니아", "포르투갈", "베네치아", "프랑스", "네덜란드", "잉글랜드", "오스만투르크" };

        /// <summary>
        /// Filled in the static constructor; Parse returns the first index whose entry equals the
        /// code, so entries must stay distinct and within 0 to 63 to be reachable.
        /// </summary>
        static int[] _hashValues = new int[7];

        public static Image[] smallFlags = 
        {
            Properties.Resources.flag0, Properties.Resources.flag1, Properties.Resources.flag2, Properties.Resources.flag3,
            Properties.Resources.flag4, Properties.Resources.flag5, Properties.Resources.flag6
        };

        public static Bitmap[] largeFlags =
        {
            Properties.Resources.flag_l0, Properties.Resources.flag_l1, Properties.Resources.flag_l2, Properties.Resources.flag_l3,
            Properties.Resources.flag_l4, Properties.Resources.flag_l5, Properties.Resources.flag_l6
        };

        static FlagParser()
        {
            _hashValues[0] = 39;
            _hashValues[1] = 9;
            _hashValues[2] = 36;
            _hashValues[3] = 15;
            _hashValues[4] = 55;
            _hashValues[5] = 60;
            _hashValues[6] = 18;
        }

        /// <summary>
        /// Exact, case-sensitive match against names; returns -1 for an unknown or null name.
        /// </summary>
        public static int GetIndex(string name)
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (name == names[i])
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Out-of-range indices, including the -1 that GetIndex and Parse use for no match, give
        /// null.
        /// </summary>
        public static string GetName(int index)
        {
            if (index < 0 || index >= names.Length)
            {
                return null;
            }
            return names[index];
        }

        /// <summary>
        /// Parses each large flag image at its origin and logs the result, which shows whether the
        /// code table still matches the bundled images.
        /// </summary>
        public static void Debug()
        {
            for (int i = 0; i < largeFlags.Length; i++)
            {
                Bitmap bitmap = largeFlags[i];
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                Color c = bitmap.GetPixel(21, 2);
                sb.Append(c.ToString() + ", ");
                c = bitmap.GetPixel(21, 8);
                sb.Append(c.ToString() + ", ");
                c = bitmap.GetPixel(21, 13);
                sb.Append(c.ToString() + ", ");
                Logger.Log("FLAG: " + FlagParser.Parse(bitmap, 0, 0, false));
            }
        }

        /// <summary>
        /// Returns the nation index, or -1 when the border check fails or the code is not in the
        /// table; only the unmatched-code case is logged, and only when debug is true.
        /// </summary>
        public static int Parse(Bitmap bitmap, int x, int y, bool debug = false)
        {
            if (!IsFlag(bitmap, x, y))
            {
                return -1;
            }
            int value = GetHashValue(bitmap, x, y);
            if (value < 0)
            {
                Logger.Log("[ERR!] invalid flag: " + value);
                return -1;
            }
            for (int i = 0; i < 7; i++)
            {
                if (_hashValues[i] == value)
                {
                    return i;
                }
            }
            if (debug)
            {
                Logger.Log("[ERR!] invalid flag: " + value);
            }
            return -1;
        }

        /// <summary>
        /// Checks 76 pixels: the full top and bottom rows (y and y+15), then the left and right
        /// columns on rows 1 to 14. Any non-zero colour channel rejects the icon.
        /// </summary>
        public static bool IsFlag(Bitmap bitmap, int x, int y)
        {
            for (int i = 0; i < WIDTH; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    Color c = bitmap.GetPixel(x + i, y + j * (HEIGHT - 1));
                    if (c.R > 0 || c.G > 0 || c.B > 0)
                    {
                        return false;
                    }
                }
            }
            for (int i = 1; i < HEIGHT - 1; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    Color c = bitmap.GetPixel( x + j * (WIDTH - 1), y + i);
                    if (c.R > 0 || c.G > 0 || c.B > 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Packs the RGB of the two inner corner pixels into integers, shifts the second one left
        /// by one bit and XORs them together.
        /// </summary>
        public static int GetCornerHashValue(Bitmap bitmap, int x, int y)
        {
            int value = 0;
            Color c = bitmap.GetPixel(x+1, y+1);
            value ^= (c.R << 16) | (c.G << 8) | c.B;
            c = bitmap.GetPixel(x+WIDTH-2, y+HEIGHT-2);
            value ^= ((c.R << 16) | (c.G << 8) | c.B) << 1;
            return value;
        }

        /// <summary>
        /// Samples column x+21 at rows y+2 and y+8; each channel above 70 sets one bit. The upper
        /// pixel gives bits 5 to 3 and the middle pixel bits 2 to 0. For example, upper
        /// (200,200,30) and middle (30,30,30) give 110 000 = 48, which is not in the table, so
        /// Parse returns -1.
        /// </summary>
        public static int GetHashValue(Bitmap bitmap, int x, int y)
        {
            int value = 0;
            Color c = bitmap.GetPixel(x + WIDTH - 3, y + 2);
            value |= (c.R > 70 ? 1 : 0) << 5;
            value |= (c.G > 70 ? 1 : 0) << 4;
            value |= (c.B > 70 ? 1 : 0) << 3;
            c = bitmap.GetPixel(x + WIDTH - 3, y + HEIGHT / 2);
            value |= (c.R > 70 ? 1 : 0) << 2;
            value |= (c.G > 70 ? 1 : 0) << 1;
            value |= (c.B > 70 ? 1 : 0);
            return value;
        }
    }
}
