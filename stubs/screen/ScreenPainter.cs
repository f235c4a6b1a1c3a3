/*
 * A tool that draws game client screens from given values, for runs and tests: not part of the
 * program. Text is drawn one character per cell in the font CharParser reads ("굴림체", aliased by
 * stubs/fontconfig); the digits of NumberParser, NumberParserGuildPrice and NumberParserGuildCount
 * are drawn from the program's own tables and masks, read from its assembly by reflection, and
 * flags from its flag images.
 * Each screen kind lives in its own partial file and is registered in Program.cs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;

namespace DHOAgent.Screen
{
	public partial class ScreenPainter
	{
		public Bitmap bitmap;
		public Graphics g;

		private static Assembly program = typeof(AgentService).Assembly;
		private static Font font = new Font("굴림체", 15, FontStyle.Regular, GraphicsUnit.Pixel);
		private static StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center };

		public ScreenPainter(int width, int height, Color background)
		{
			bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
			g = Graphics.FromImage(bitmap);
			Fill(0, 0, width, height, background);
		}

		/// <summary>
		/// A painter of the size the arguments give (w, h; default 800×600).
		/// </summary>
		public static ScreenPainter New(Dictionary<string, string> args, Color background)
		{
			return new ScreenPainter(Int(args, "w", 800), Int(args, "h", 600), background);
		}

		public static int Int(Dictionary<string, string> args, string key, int value)
		{
			return args.ContainsKey(key) ? int.Parse(args[key]) : value;
		}

		public static string Str(Dictionary<string, string> args, string key, string value)
		{
			return args.ContainsKey(key) ? args[key] : value;
		}

		private static object Field(string type, string name)
		{
			return program.GetType(type).GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
		}

		public void Fill(int x, int y, int w, int h, Color c)
		{
			using (Brush brush = new SolidBrush(c))
				g.FillRectangle(brush, x, y, w, h);
		}

		/// <summary>
		/// One character per cell from (x, y): 16 px wide for codes of 128 and up, 8 px for the rest.
		/// </summary>
		public void DrawText(string s, int x, int y, Color fg)
		{
			using (Brush brush = new SolidBrush(fg))
			{
				foreach (char c in s)
				{
					int w = c >= 128 ? 16 : 8;
					g.DrawString(c.ToString(), font, brush, x + w / 2, y, format);
					x += w;
				}
			}
		}

		/// <summary>
		/// Digits for NumberParser's style type, right to left from the cell at x: each cell lights
		/// pixel n for every bit n set in that digit's stored hash, white on black. Type 1 takes its
		/// threshold from the pixel at (x+17, y+2), which is set white.
		/// </summary>
		public void DrawHashDigits(long value, int x, int y, int type, bool comma)
		{
			int[] hashes = ((int[][]) Field("DHOAgent.NumberParser", "_hashValues"))[type];
			if (type == 1)
				bitmap.SetPixel(x + 17, y + 2, Color.White);
			int count = 0;
			do
			{
				int hash = hashes[(int) (value % 10)];
				Fill(x, y, 8, 16, Color.Black);
				for (int n = 0; n < 31; n++)
					if ((hash & (1 << n)) != 0)
						bitmap.SetPixel(x + n % 8, y + n / 8, Color.White);
				value /= 10;
				x -= 8;
				if (comma && ++count % 3 == 0)
					x -= 4;
			} while (value > 0);
		}

		/// <summary>
		/// Digits for NumberParserGuildPrice or NumberParserGuildCount (parser names the class), right to left from
		/// the cell at x: a pixel only text may be is fg, one only background may be is bg, one
		/// neither may be is midway between them.
		/// </summary>
		public void DrawMaskDigits(string parser, long value, int x, int y, bool comma, Color fg, Color bg)
		{
			int[][] mask = (int[][]) Field("DHOAgent.Utils." + parser, "mask");
			Color mid = Color.FromArgb((fg.R + bg.R) / 2, (fg.G + bg.G) / 2, (fg.B + bg.B) / 2);
			int count = 0;
			do
			{
				int[] m = mask[(int) (value % 10)];
				for (int n = 0; n < 128; n++)
				{
					bool text = (m[n / 32] & (1 << (n % 32))) != 0;
					bool back = (m[4 + n / 32] & (1 << (n % 32))) != 0;
					bitmap.SetPixel(x + n / 16, y + n % 16, text && !back ? fg : back ? bg : mid);
				}
				value /= 10;
				x -= 8;
				if (comma && ++count % 3 == 0)
					x -= 4;
			} while (value > 0);
		}

		/// <summary>
		/// The nation's large flag image (FlagParser.largeFlags) with its top left corner at (x, y).
		/// </summary>
		public void DrawFlag(int nation, int x, int y)
		{
			Bitmap flag = ((Bitmap[]) Field("DHOAgent.FlagParser", "largeFlags"))[nation];
			g.DrawImage(flag, new Rectangle(x, y, flag.Width, flag.Height));
		}

		public void Save(string path)
		{
			g.Flush();
			bitmap.Save(path, ImageFormat.Png);
		}
	}
}
