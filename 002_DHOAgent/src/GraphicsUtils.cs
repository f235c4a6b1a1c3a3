/*
 * Shared GDI+ drawing resources and text helpers. The static constructor builds every color, font,
 * brush, pen and string format once, the first time the class is touched, and the draw methods
 * reuse these objects. Callers should therefore not dispose them. DrawCharacters places text on a
 * fixed-width grid. DrawString and DrawStringRight draw outlined text: they stamp the background
 * brush one pixel around the target position, then draw the foreground on top.
 */
using System;
using System.Drawing;

namespace DHOAgent
{
  public class GraphicsUtils
  {
    public static Color ColorWhite239;
    public static Color ColorWhite240;

    public static Font DefaultFont;
    public static Font DefaultFontJapanese;
    public static Font SmallFont;
    public static Font SmallestFont;

    public static Brush BrushWhite;
    public static Brush BrushBlack;
    public static Brush BrushCyan;
    public static Brush BrushYellow;
    public static Brush BrushMagenta;
    public static Brush BrushRed;
    public static Brush BrushGreenYellow;
    public static Brush BrushOrange;
    public static SolidBrush BrushMemo;

    public static Pen PenCyan2;
    public static Pen PenMagenta2;
    public static Pen PenGreenYellow2;
    public static Pen PenCyan;
    public static Pen PenWhite;
    public static Pen PenBlack;
    public static Pen PenMagenta;

    public static StringFormat DefaultStringFormat;
    public static StringFormat StringFormatRight;

    static GraphicsUtils()
    {
      ColorWhite239 = Color.FromArgb(239, 239, 239);
      ColorWhite240 = Color.FromArgb(240, 240, 240);

      // Font sizes are given in pixels (GraphicsUnit.Pixel) rather than points.
      DefaultFont = new Font("굴림체", 15, FontStyle.Regular, GraphicsUnit.Pixel);
      DefaultFontJapanese = new Font("MS PGothic", 15, FontStyle.Regular, GraphicsUnit.Pixel);
      SmallFont = new Font("굴림체", 12, FontStyle.Regular, GraphicsUnit.Pixel);
      SmallestFont = new Font("돋움체", 11, FontStyle.Regular, GraphicsUnit.Pixel);

      BrushWhite = new SolidBrush(Color.White);
      BrushBlack = new SolidBrush(Color.Black);
      BrushCyan = new SolidBrush(Color.Cyan);
      BrushMagenta = new SolidBrush(Color.Magenta);
      BrushRed = new SolidBrush(Color.Red);
      BrushGreenYellow = new SolidBrush(Color.GreenYellow);
      BrushYellow = new SolidBrush(Color.Yellow);
      BrushOrange = new SolidBrush(Color.Orange);
      BrushMemo = new SolidBrush(Color.Cyan);

      PenCyan2 = new Pen(Color.Cyan, 2);
      PenMagenta2 = new Pen(Color.Magenta, 2);
      PenGreenYellow2 = new Pen(Color.GreenYellow, 2);
      PenCyan = new Pen(Color.Cyan);
      PenWhite = new Pen(Color.White, 1.5f);
      PenBlack = new Pen(Color.Black);
      PenMagenta = new Pen(Color.Magenta);

      // Center alignment makes the x passed to DrawString the middle of the text, which
      // DrawCharacters uses to centre each glyph in its cell. NoWrap keeps the text on one line.
      DefaultStringFormat = new StringFormat(StringFormatFlags.NoWrap);
      DefaultStringFormat.Alignment = StringAlignment.Center;

      // Far alignment makes x the right edge of the text.
      StringFormatRight = new StringFormat(StringFormatFlags.NoWrap);
      StringFormatRight.Alignment = StringAlignment.Far;
    }

    /// <summary>
    /// A space advances x by 8 pixels, and any other character is drawn centred at x + 8 (the
    /// middle of a 16-pixel cell) before x advances by 16. Example: "a b" from x = 0 centres 'a' at
    /// 8, the space moves x to 16, and 'b' is centred at 24. A null font falls back to DefaultFont.
    /// The format is always DefaultStringFormat.
    /// </summary>
    public static void DrawCharacters(Graphics g, String s, Font font, Brush brush, int x, int y)
    {
      if (font == null) font = DefaultFont;
      Char[] chars = s.ToCharArray();
      for(var i = 0; i < chars.Length; i++)
      {
        if (chars[i] == ' ')
        {
          x += 8;
        }
        else
        {
          g.DrawString(chars[i].ToString(), font, brush, x + 8, y, DefaultStringFormat);
          x += 16;
        }
      }
    }


    public static void DrawString(Graphics g, String s, Font font, Brush fgColor, Brush bgColor, int x, int y)
    {
      // The four one-pixel offsets (left, right, up, down) form an outline in bgColor. The
      // foreground is drawn last so it sits on top of that outline.
      g.DrawString(s, font, bgColor, x - 1, y);
      g.DrawString(s, font, bgColor, x + 1, y);
      g.DrawString(s, font, bgColor, x, y - 1);
      g.DrawString(s, font, bgColor, x, y + 1);
      g.DrawString(s, font, fgColor, x, y);
    }
    /// <summary>
    /// Uses the same outline steps as DrawString, but with StringFormatRight, so x marks the right
    /// edge of the text.
    /// </summary>
    public static void DrawStringRight(Graphics g, String s, Font font, Brush fgColor, Brush bgColor, int x, int y)
    {
      g.DrawString(s, font, bgColor, x - 1, y, StringFormatRight);
      g.DrawString(s, font, bgColor, x + 1, y, StringFormatRight);
      g.DrawString(s, font, bgColor, x, y - 1, StringFormatRight);
      g.DrawString(s, font, bgColor, x, y + 1, StringFormatRight);
      g.DrawString(s, font, fgColor, x, y, StringFormatRight);
    }

  }
}
