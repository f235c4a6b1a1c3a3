/*
 * A tool that draws game client screens from given values, for runs and tests: not part of the
 * program. The kinds here are the quest window, the discovery list, the investment window and the
 * invest dialog, the character search, the guild store and system messages at sea, at the offsets
 * AgentService and AgentApplication read them. Lists are ';' separated rows of ':' separated fields.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DHOAgent.Screen
{
	public partial class ScreenPainter
	{
		private static Color Row = Color.FromArgb(32, 32, 64);

		private static string[] Rows(Dictionary<string, string> args, string key, string value)
		{
			string rows = Str(args, key, value);
			return rows.Length == 0 ? new string[0] : rows.Split(';');
		}

		/// <summary>
		/// A window of the client's centred 800×600 layout: the caption line, a panel, and the
		/// offsets (dx, dy) of that layout.
		/// </summary>
		private static ScreenPainter Dialog(Dictionary<string, string> args, string caption, int x, out int dx, out int dy)
		{
			ScreenPainter p = Window(args, caption, x);
			dx = (p.bitmap.Width - 800) / 2;
			dy = (p.bitmap.Height - 600) / 2;
			p.Fill(dx + 60, dy + 50, 680, 500, Panel);
			return p;
		}

		/// <summary>
		/// The quest selection window: quest= (the quest's title).
		/// </summary>
		public static ScreenPainter Quest(Dictionary<string, string> args)
		{
			ScreenPainter p = Dialog(args, "수행할 퀘스트를 선택합니다", 192, out int dx, out int dy);
			p.DrawText(Str(args, "quest", "페르시아의 해협"), dx + 156, dy + 67, Color.White);
			return p;
		}

		/// <summary>
		/// The discovery list: list= up to ten rows name[:1], 1 = reported (white), else not yet
		/// reported (cyan).
		/// </summary>
		public static ScreenPainter Discoveries(Dictionary<string, string> args)
		{
			ScreenPainter p = Dialog(args, "발견물의 리스트입니다.", 144, out int dx, out int dy);
			string[] rows = Rows(args, "list", "호르무즈해협:1;유럽 들소");
			for (int j = 0; j < rows.Length; j++)
			{
				string[] f = rows[j].Split(':');
				p.DrawText(f[0], dx + 82, dy + 157 + j * 20, f.Length > 1 && f[1] == "1" ? Color.White : Color.FromArgb(128, 255, 255));
			}
			return p;
		}

		/// <summary>
		/// The mayor line: a nation's name, or "동맹국" and the nation further along.
		/// </summary>
		private void DrawMayor(Dictionary<string, string> args, int x, int y, int allyX)
		{
			string mayor = Str(args, "mayor", "포르투갈");
			if (Int(args, "allied", 0) == 1)
			{
				DrawText("동맹국", x, y, Color.White);
				DrawText(mayor, allyX, y, Color.White);
			}
			else
				DrawText(mayor, x, y, Color.White);
		}

		/// <summary>
		/// The city name, after the city's flag when flag= names a nation index.
		/// </summary>
		private void DrawCity(Dictionary<string, string> args, int x, int y)
		{
			int flag = Int(args, "flag", -1);
			if (flag >= 0)
				DrawFlag(flag, x, y);
			DrawText(Str(args, "city", "리스본"), flag >= 0 ? x + 26 : x, y, Color.White);
		}

		/// <summary>
		/// The investment window: city=, flag=, mayor= (allied=1 draws "동맹국" before it),
		/// development=, nations= six percentages, from=0 (rows 0–5, scroll marker bright) or 1
		/// (rows 1–6), value= (invested amount).
		/// </summary>
		public static ScreenPainter Investment(Dictionary<string, string> args)
		{
			ScreenPainter p = Dialog(args, "이 도시에 투자한 캐릭터의 레벨과 투자상황입니다", 168, out int dx, out int dy);
			p.DrawCity(args, dx + 394, dy + 67);
			p.DrawMayor(args, dx + 404, dy + 89, dx + 486);
			p.DrawHashDigits(Int(args, "development", 1200), dx + 500, dy + 113, 0, false);
			if (Int(args, "from", 0) == 0)
				p.Fill(dx + 672, dy + 180, 6, 16, Color.White);
			int[] nations = Ints(args, "nations", "30,20,15,10,5,0");
			for (int i = 0; i < 6; i++)
				p.DrawHashDigits(nations[i], dx + 498, dy + 179 + 24 * i, 0, false);
			p.DrawHashDigits(long.Parse(Str(args, "value", "1234567")), dx + 652, dy + 361, 1, true);
			return p;
		}

		/// <summary>
		/// The invest dialog: city=, flag=, mayor=, allied=.
		/// </summary>
		public static ScreenPainter Invest(Dictionary<string, string> args)
		{
			ScreenPainter p = Dialog(args, "이 도시에 투자합니다. 투자하면 자국의 영향도가 높아집니다", 120, out int dx, out int dy);
			p.DrawCity(args, dx + 370, dy + 59);
			p.DrawMayor(args, dx + 380, dy + 81, dx + 462);
			return p;
		}

		/// <summary>
		/// The character search result: users= up to twelve rows name:type:level:level:level, type N
		/// (normal, white), M (marque) or P (pirate).
		/// </summary>
		public static ScreenPainter Search(Dictionary<string, string> args)
		{
			ScreenPainter p = Dialog(args, "다음과 같은 캐릭터가 검색되었습니다", 168, out int dx, out int dy);
			string[] rows = Rows(args, "users", "해적왕:P:40:35:20;상인:N:10:20:30");
			for (int j = 0; j < rows.Length; j++)
			{
				string[] f = rows[j].Split(':');
				Color color = f[1] == "M" ? Color.FromArgb(255, 192, 128) : f[1] == "P" ? Color.FromArgb(255, 128, 128) : Color.White;
				p.DrawText(f[0], dx + 161, dy + 101 + j * 20, color);
				for (int k = 0; k < 3; k++)
					p.DrawHashDigits(int.Parse(f[2 + k]), dx + 545 + k * 80, dy + 101 + j * 20, 0, false);
			}
			return p;
		}

		/// <summary>
		/// The guild store's purchase dialog: guild= (guild name), items= up to five rows
		/// name:price:count, price= colour of the prices as r,g,b.
		/// </summary>
		public static ScreenPainter GuildStore(Dictionary<string, string> args)
		{
			ScreenPainter p = Dialog(args, "길드 사무소 매장에 출품되어 있는 물건을 구입합니다.", 312, out int dx, out int dy);
			p.Fill(dx + 120, dy + 78, 400, 24, Caption);
			p.DrawText(Str(args, "guild", "바다의별"), dx + 136, dy + 82, Color.Black);
			int[] rgb = Ints(args, "price", "255,255,160");
			Color fg = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
			string[] rows = Rows(args, "items", "후추:12500:30;설탕:1500:120");
			for (int j = 0; j < rows.Length; j++)
			{
				string[] f = rows[j].Split(':');
				int y = dy + 110 + j * 56;
				p.Fill(dx + 80, y, 280, 52, Row);
				p.DrawText(f[0], dx + 154, y + 8, Color.White);
				p.bitmap.SetPixel(dx + 299, y + 41, fg);
				p.DrawMaskDigits("NumberParserGuildPrice", long.Parse(f[1]), dx + 318, y + 28, true, fg, Row);
				p.Fill(dx + 84, y + 30, 62, 16, Color.Black);
				p.DrawMaskDigits("NumberParserGuildCount", long.Parse(f[2]), dx + 138, y + 30, true, Color.White, Color.Black);
			}
			return p;
		}

		/// <summary>
		/// The status bar at sea (Sea's keys) with system messages: messages= up to five lines.
		/// </summary>
		public static ScreenPainter SystemMessages(Dictionary<string, string> args)
		{
			ScreenPainter p = Sea(args);
			int dy = p.bitmap.Height - 600;
			string[] lines = Rows(args, "messages", "강풍으로 배가 떠내려가고 있습니다!");
			for (int i = 0; i < lines.Length; i++)
				p.DrawText(lines[i], 12, dy + 468 + 20 * i, Color.FromArgb(128, 170, 255));
			return p;
		}
	}
}
