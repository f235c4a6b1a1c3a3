/*
 * Reads values from screenshots of the game client by sampling pixels and running text and number
 * parsers at fixed offsets. It turns those readings into city, sea area, investment, price, aide,
 * discovery and nearby-user objects. Init loads the static tables from AgentConfig and then
 * initialises StringParser on a separate thread. Every screen reader except the aide readers must
 * wait for the inited flag, and most capture a fresh bitmap when passed null. Results are cached
 * in userStatus and investment for the next call, prices go to the price service, and selected
 * values are published through context.ddeService.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DHOAgent.Services;
using DHOAgent.Utils;
using DHOAgent.Domains;

namespace DHOAgent
{
	/// <summary>
	/// Holds the lookup tables and screen readers for the agent; one instance owns the city, sea
	/// area and land tables filled during Init.
	/// </summary>
	public class AgentService
	{
		private bool started;
		/// <summary>
		/// Used as a set of land names; the value stored is always true and only key presence
		/// matters.
		/// </summary>
		private Hashtable landMap;
		private List<City> cityList;
		private List<SeaArea> seaAreaList;
		/// <summary>
		/// Last status produced by UpdateUserStatus. Its targetCity is carried into the next at-sea
		/// status.
		/// </summary>
		public UserStatus userStatus;
		/// <summary>
		/// Investment being read. UpdateInvestmentInfo reuses it across calls for the same city
		/// within 60 seconds.
		/// </summary>
		public Investment investment;
		public WindState windState;
		private AgentListener listener;
		private AgentContext context;
		internal List<UserLocation> userLocationList;
		/// <summary>
		/// Per-instance counter that numbers the files written by SaveImage, starting at 1.
		/// </summary>
		private int captureCount;
		
		/// <summary>
		/// Width of the navigation coordinate space; GetCityByPoint uses it to wrap horizontal
		/// distances across the map edge.
		/// </summary>
		public static int NaviXMax = 16384;    // = 0x4000
		public static int NaviYMax = 8192;    // = 0x2000

		/// <summary>
		/// Indexed by context.option.serverId; index 0 is unused, and GetServerName returns an
		/// empty string for it.
		/// </summary>
		public static string[] serverNames = {
			"", "헬리오스", "폴라리스", "셀레네", "에이레네",
			"폴라리스", "폴라리스", "폴라리스", "북미"
		};

		public static int SERVER_ID_MAX = 8; //change this if you add a new server! :)

		/// <summary>
		/// Text colours used to classify list rows; they are matched with a per-channel tolerance
		/// of 16 through ColorUtils.ColorEquals.
		/// </summary>
		private static Color ColorDiscovery = Color.FromArgb(128, 255, 255);
		private static Color ColorUserMarque = Color.FromArgb(255, 192, 128);
		private static Color ColorUserPirate = Color.FromArgb(255, 128, 128);
		private static Color ColorSystemMessage = Color.FromArgb(128, 170, 255);
		/// <summary>
		/// Set only by InitBackground once StringParser is ready; the screen readers refuse to run
		/// until it is true.
		/// </summary>
		public bool inited;
		/// <summary>
		/// Last notified special item text, kept so UpdatePrice raises the notification only when
		/// the text changes.
		/// </summary>
		private string specialItems;
		
		public AgentService(AgentContext context, AgentListener listener) {
			this.context = context;
			this.listener = listener;
			
			cityList = new List<City>();
			seaAreaList = new List<SeaArea>();
			userStatus = new UserStatus();
			landMap = new Hashtable();
		}
		
		/// <summary>
		/// The order matters: cities must exist before SetCityId can find them, and items must
		/// exist before AddSpecialItem can attach a culture to them.
		/// </summary>
		public void Init() {
			AgentConfig.AddCities(this);
			AgentConfig.AddCityAliases(this);
			AgentConfig.SetCityId(this);
			
			AgentConfig.AddLands(this);
			AgentConfig.AddItems(this);
			AgentConfig.AddItemAliases(this);
			AgentConfig.AddSpecialItems(this);
			AgentConfig.AddSeaAreas(this);
			AgentConfig.AddDiscoveryQuest(this);
			AgentConfig.AddDiscoveryCode(this);
			
			windState = new WindState();
			
			// StringParser.Init runs off the calling thread, so Init returns before parsing is
			// available; callers learn of readiness through listener.AgentInited.
			Thread t = new Thread(InitBackground);
			t.Start();
		}
		
		private void InitBackground() {
			StringParser.Init();
			inited = true;
			listener.AgentInited();
		}
		
		public string GetServerName() {
			int serverId = context.option.serverId;
			// Ids at or below 0, or past the end of serverNames, yield an empty string rather than
			// an exception.
			if(serverId > 0 && serverId < serverNames.Length) return serverNames[serverId];
			return "";
		}

		public void AddLand(string name) {
			// Duplicate names are ignored, so registering the same land twice is harmless.
			if(!landMap.Contains(name)) landMap.Add(name, true);
		}
		
		public bool ValidLand(string name) {
			return landMap.Contains(name);
		}
		
		internal void AddItem(string name, string type, int flag) {
			Item.Add(new Item(){name = name, classification = type, flag = flag});
		}
		
		public void AddItemAlias(string alias, string canonicalName) {
			Item.AddAlias(alias, canonicalName);
		}

		internal void AddSpecialItem(string name, string culture) {
			// Names not already registered by AddItem are silently skipped, so this must run after
			// the items are loaded.
			Item item = Item.ValueOf(name);
			if(item == null) return;
			item.culture = culture;
		}

		/// <summary>
		/// Returns the first area in list order whose half-open rectangle contains the point.
		/// Because AddSeaArea puts z == 0 areas at the front, those win over overlapping areas with
		/// other z values.
		/// </summary>
		public SeaArea GetSeaArea(int x, int y) {
			foreach(SeaArea area in seaAreaList) {
				if(x >= area.x1 && x < area.x2 && y >= area.y1 && y < area.y2) return area;
			}
			return null;
		}
		
		public SeaArea GetSeaArea(string name) {
			foreach(SeaArea area in seaAreaList) {
				if(area.name == name) return area;
			}
			return null;
		}

		/// <summary>
		/// Input coordinates are scaled by 4 into navigation units. For example, (10, 20)-(30, 40)
		/// becomes x 40..120 and y 80..160, with the upper bounds exclusive in GetSeaArea.
		/// </summary>
		public void AddSeaArea(int x1, int y1, int x2, int y2, int z, bool safe, string ocean, string name) {
			SeaArea area = new SeaArea();
			area.x1 = x1 * 4;
			area.y1 = y1 * 4;
			area.x2 = x2 * 4;
			area.y2 = y2 * 4;
			area.z = z;
			area.safe = safe;
			area.name = name;
			area.ocean = ocean;
			if(area.z == 0) seaAreaList.Insert(0, area);
			else seaAreaList.Add(area);
		}

		public void AddCity(int x, int y, string infoCode, string name) {
			// The x coordinate is reduced modulo MapService.NaviWidth, so cities given past the
			// map width are stored within it.
			City city = new City(name, x % MapService.NaviWidth, y, infoCode);
			cityList.Add(city);
			City.Add(city);
		}
		
		internal void SetCityId(int cityId, string cityName) {
			// Uses an exact name match after alias resolution; an unknown name leaves every city's
			// id unchanged.
			City city = GetCityByName(cityName, false);
			if(city != null) city.id = cityId;
		}
		
		public void AddCityAlias(string alias, string canonicalName) {
			City.AddAlias(alias, canonicalName);
		}

		/// <summary>
		/// Aliases are resolved first. In smart mode the first city in list order whose name is a
		/// prefix of the input wins, so text parsed with trailing characters still matches.
		/// Otherwise an exact match is required.
		/// </summary>
		public City GetCityByName(string name, bool smart) {
			name = City.GetAlias(name);
			if(smart) {
				foreach(City city in cityList) {
					if(name.StartsWith(city.name)) return city;
				}
			} else {
				foreach(City city in cityList) {
					if(city.name == name) return city;
				}
			}
			return null;
		}

		/// <summary>
		/// The reverse of smart lookup: returns the first city whose name starts with the given
		/// text.
		/// </summary>
		public City SearchCityName(string name) {
			foreach(City city in cityList) {
				if(city.name.StartsWith(name)) return city;
			}
			return null;
		}
		
		/// <summary>
		/// Finds the nearest city within 100 units. Horizontal distance wraps across NaviXMax: for
		/// x = 16380 and city.x = 10, dx = 16370 becomes 16384 - 16370 = 14, so the city still
		/// qualifies.
		/// </summary>
		public City GetCityByPoint(int x, int y) {
			City bestCity = null;
			double minRange = 100; // magic
			foreach(City city in cityList) {
				int dx = Math.Abs(x - city.x);
				if(dx >= 100) {
					dx = NaviXMax - dx; //handles the navigation scale shift
					if(dx >= 100) continue;
				}
				double range = Math.Sqrt(dx * dx + (city.y - y) * (city.y - y));
				if(range < minRange) {
					bestCity = city;
					minRange = range;
				}
			}
			return bestCity;
		}

		/// <summary>
		/// True only if all six pixels at (x, y..y+5) and all eight pixels at (x+8, y-1..y+6) are
		/// pure white (255,255,255); any other shade fails immediately.
		/// </summary>
		public bool CheckGold(Bitmap bitmap, int x, int y) {
			for(int i = 0; i < 6; i++) {
				int offsetX = x, offsetY = y + i;
				Color color = bitmap.GetPixel(offsetX, offsetY);
				if(color.R < 255 || color.G < 255 || color.B < 255) return false;
			}
			for(int j = -1; j < 7; j++) {
				int offsetX = x + 8, offsetY = y + j;
				Color color = bitmap.GetPixel(offsetX, offsetY);
				if(color.R < 255 || color.G < 255 || color.B < 255) return false;
			}
			return true;
		}

		/// <summary>
		/// Returns a new bitmap that the caller owns; the source bitmap is left unchanged.
		/// </summary>
		public Bitmap CropBitmap(Bitmap bitmap, int x, int y, int width, int height) {
			Bitmap cropBitmap = new Bitmap(width, height);
			using(Graphics graph = Graphics.FromImage(cropBitmap)) {
				graph.DrawImage(bitmap, new Rectangle(0, 0, width, height),
					new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
			}
			return cropBitmap;
		}

		/// <summary>
		/// Writes capture1.bmp, capture2.bmp and so on to the working directory, overwriting
		/// existing files. It captures the client itself when passed null and returns the bitmap it
		/// saved.
		/// </summary>
		public Bitmap SaveImage(Bitmap bitmap) {
			if(bitmap == null) {
				bitmap = context.clientService.CaptureBitmap();
				if(bitmap == null) return null;
			}
			String path = "capture" + (++captureCount) + ".bmp";
			using(FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write)) {
				bitmap.Save(stream, ImageFormat.Bmp);
			}
			Logger.Info("Image saved");
			return bitmap;
		}

		public bool Start() {
			try {
				// If the client service fails to initialise, holding Shift still lets the agent
				// start.
				if(!context.clientService.Init() && Control.ModifierKeys != Keys.Shift) {
					return false;
				}
				started = true;
				return true;
			} catch(Exception e) {
				Logger.Error("agent not started: " + e.ToString());
				return false;
			}
		}

		public bool Update() {
			windState.Update();
			return started || true;
		}

		public void Stop() {
			started = false;
			// The next Start looks for the client window again.
			context.clientService.Reset();
		}

		public bool CheckInit() {
			if(!inited) {
				System.Windows.Forms.MessageBox.Show("초기화중... 잠시후 다시 시도해 주세요.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlike the other readers, this does not check for a failed capture, so the result may be
		/// null and its callers check it.
		/// </summary>
		public Bitmap CheckBitmap(Bitmap bitmap) {
			if(bitmap == null) bitmap = context.clientService.CaptureBitmap();
			return bitmap;
		}

		/// <summary>
		/// Scans up to 10 rows spaced 20 pixels apart. In each row it probes a 7x15 pixel block for
		/// the first white or discovery-coloured pixel. White marks the entry as reported. The
		/// colour found is then passed to StringParser as the text colour. Rows with no match or no
		/// readable name are skipped.
		/// </summary>
		internal List<UserDiscovery> GetDiscoveryList(Bitmap bitmap) {
			if(!CheckInit()) return null;
			bitmap = CheckBitmap(bitmap);
			if(bitmap == null) return null;
			
			List<UserDiscovery> dList = new List<UserDiscovery>();
			// Offsets centre an 800x600 layout in a larger window; for a 1024x768 capture dx = 112
			// and dy = 84.
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			for(int j = 0; j < 10; j++) {
				bool report = false;
				Color endColor = Color.Empty;
				for(int k = 1; k < 16; k++) {
					for(int d = 1; d < 8; d++) {
						Color color = bitmap.GetPixel(dx + 82 + d, dy + 157 + j * 20 + k);
						if(ColorUtils.ColorEquals(color, Color.White, 16)) {
							report = true;
							endColor = color;
						} else if(ColorUtils.ColorEquals(color, ColorDiscovery, 16)) {
							endColor = color;
						}
						if(endColor != Color.Empty) break;
					}
					if(endColor != Color.Empty) break;
				}
				if(endColor == Color.Empty) continue;
				String name = StringParser.Parse(bitmap, dx + 82, dy + 157 + j * 20, endColor, 16);
				if(name == null) continue;
				UserDiscovery discovery = new UserDiscovery();
				discovery.name = name;
				discovery.reported = report;
				dList.Add(discovery);
			}
			return dList;
		}
		
		/// <summary>
		/// Scans 12 rows spaced 20 pixels apart. The first white, marque or pirate coloured pixel
		/// in the probe block sets the user type and the text colour for the name. Each kept user
		/// gets three level numbers read 80 pixels apart.
		/// </summary>
		public List<User> GetUserList(Bitmap bitmap) {
			if(!CheckInit()) return null;
			bitmap = CheckBitmap(bitmap);
			if(bitmap == null) return null;
			
			List<User> uList = new List<User>();
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			for(int j = 0; j < 12; j++) {
				int type = -1;
				Color endColor = Color.Empty;
				for(int k = 1; k < 16; k++) {
					for(int d = 1; d < 8; d++) {
						Color color = bitmap.GetPixel(dx + 161 + d, dy + 101 + j * 20 + k);
						if(ColorUtils.ColorEquals(color, Color.White, 16)) {
							type = User.TYPE_NORMAL;
						} else if(ColorUtils.ColorEquals(color, ColorUserMarque, 16)) {
							type = User.TYPE_MARQUE;
						} else if(ColorUtils.ColorEquals(color, ColorUserPirate, 16)) {
							type = User.TYPE_PIRATE;
						}
						if(type != -1) {
							endColor = color;
							break;
						}
					}
					if(type != -1) break;
				}
				if(type == -1) continue;
				String name = StringParser.Parse(bitmap, dx + 161, dy + 101 + j * 20, endColor, 16);
				if(name == null) continue;
				User user = new User(name);
				user.type = type;
				for(int k = 0; k < 3; k++) {
					user.level[k] = NumberParser.Parse(bitmap, dx + 545 + k * 80, dy + 101 + j * 20, 0);
				}
				uList.Add(user);
			}
			return uList;
		}

		/// <summary>
		/// nameList is only created when the main name parses. Up to four more names are read 40
		/// pixels apart, stopping at the first unreadable one.
		/// </summary>
		private void ParseNames(Bitmap bitmap, UserStatus status) {
			status.name = StringParser.Parse(bitmap, 44, 52, Color.White, 16);
			if(status.name != null) {
				status.nameList = new List<String>();
				status.nameList.Add(status.name);
				for(int i = 0; i < 4; i++) {
					String name = StringParser.Parse(bitmap, 44, 132 + i * 40, Color.White, 16);
					if(name == null) return;
					status.nameList.Add(name);
				}
			}
		}

		/// <summary>
		/// The offset dy anchors reads to the bottom of the window. This returns null, not an empty
		/// list, when the probe pixel is near black or when none of the five lines parse.
		/// </summary>
		public List<string> GetSystemMessages(Bitmap bitmap)
		{
			List<string> messages = new List<string>();
			int dy = bitmap.Height - 600;
			Color color = bitmap.GetPixel(600, dy + 547);
			if (ColorUtils.ColorEquals(color, Color.Black, 16)) return null;
			for (int i = 0; i < 5; i++) {
				String name = StringParser.Parse(bitmap, 12, dy + 468 + 20 * i, ColorSystemMessage, 16);
				if(name != null) messages.Add(name);
			}
			return messages.Count == 0 ? null : messages;
		}

		/// <summary>
		/// Handles two screen states. If the at-sea marker or the navigation readout is present, it
		/// builds an at-sea status with coordinates and days at sea. Otherwise it requires the
		/// in-town marker and reads the location name, flag and ally state. In both paths the
		/// result replaces userStatus.
		/// </summary>
		public UserStatus UpdateUserStatus(Bitmap bitmap, Client client)
		{
			if(!inited) {
				MessageBox.Show("초기화중... 잠시후 다시 시도해 주세요.");
				return null;
			}
			if(bitmap == null) {
				bitmap = context.clientService.CaptureBitmap();
				if(bitmap == null) return null;
			}
			UserStatus status = new UserStatus();
			status.client = client;
			bool onSail = CheckGold(bitmap, 54, 35);
			// The navigation readout is anchored to the right and bottom of the window, so it
			// moves with the window size.
			int dx = 782 + bitmap.Width - 800, dy = 327 + bitmap.Height - 600;
			int naviY = NaviParser.Parse(bitmap, dx, dy);
			if(onSail || naviY >= 0) {
				status.city = null;
				status.onSail = true;
				status.x = -1;
				status.y = -1;
				status.targetCity = userStatus.targetCity;
				status.updateTime = TimeUtils.GetVirtualTimeMills();
				if(naviY >= 0) {
					// The X number sits to the left of Y, one 6-pixel step per digit plus a
					// separator. For naviY = 1234 it is read 30 pixels further left.
					int naviX = NaviParser.Parse(bitmap, dx - (naviY.ToString().Length + 1) * 6, dy);
					if(naviX >= 0) {
						status.x = naviX;
						status.y = naviY;
					}
				}
				status.daysOnSail = NumberParserDays.Parse(bitmap, 24, 16, false, Color.White, 64, Color.Black, 64);
				// A second read four pixels to the left is tried when the first attempt returns
				// -1.
				if(status.daysOnSail == -1) status.daysOnSail = NumberParserDays.Parse(bitmap, 20, 16, false, Color.White, 64, Color.Black, 64);
				if(Logger.IsDebug()) Logger.Debug("days on sail: " + status.daysOnSail);
				// The alarm fires once when days reach alarmDays. With alarmRepeat it is re-armed
				// only after days drop below the threshold again, for example on the next voyage.
				// An alarmDays of 0 disables it.
				if(status.daysOnSail >= 0 && context.alarmDays > 0) {
					if(!context.alarmFired) {
						if(status.daysOnSail >= context.alarmDays) {
							context.application.PlaySound();
							context.application.Notify(1000, "항해 일수 알람", context.alarmDays + "일이 경과하였습니다.", ToolTipIcon.Info);
							context.alarmFired = true;
						}
					} else if(context.alarmRepeat && status.daysOnSail < context.alarmDays) {
						context.alarmFired = false;
					}
				}
				ParseNames(bitmap, status);
				userStatus = status;
				return status;
			}
			// Neither at sea nor showing the in-town marker: nothing is recognised and the cached
			// userStatus is kept.
			if(!CheckGold(bitmap, 18, 35)) return null;
			
			bool flag = FlagParser.IsFlag(bitmap, 8, 8);
			// When a flag icon precedes the name, the text starts 26 pixels further right.
			String location = StringParser.Parse(bitmap, flag ? 34 : 8, 8, Color.White, 16);
			if(location == null) {
				if(Logger.IsDebug()) Logger.Debug("city name failed: " + flag);
				return null;
			}
			bool ally = true;
			// Without a leading flag, the nation flag follows the name at 16 pixels per character
			// plus four. A three-character name gives x = 8 + 7 * 16 = 120.
			int x = 8 + (flag ? 0 : (location.Length + 4) * 16);
			status.nation = FlagParser.Parse(bitmap, x, 8);
			// Compares 14 diagonal pixels of the location flag with the same diagonal at a fixed
			// reference spot; any difference beyond tolerance marks the location as not allied.
			for(int i = 1; i < 15; i++) {
				Color a = bitmap.GetPixel(x + 4 + i, 8 + i);
				Color b = bitmap.GetPixel(22 + i, 52 + i);
				if(!ColorUtils.ColorEquals(a, b, 16)) {
					ally = false;
					break;
				}
			}
			status.onSail = false;
			status.location = location;
			status.ally = ally;
			// Smart lookup tolerates extra parsed text after the city name; an unmatched location
			// still yields a status with no city or coordinates.
			City city = GetCityByName(location, true);
			if(city != null) {
				status.city = city;
				status.updateTime = TimeUtils.GetVirtualTimeMills();
				status.targetCity = city;
				status.x = city.x;
				status.y = city.y;
				context.ddeService.Put("현재도시", city.name);
			}
			if(ValidLand(location)) status.landName = location;
			ParseNames(bitmap, status);
			userStatus = status;
			return status;
		}

		/// <summary>
		/// A reduced variant of UpdateInvestmentInfo that reads only the city and ally from a
		/// different screen layout. It shares the same cached investment and the same 60 second
		/// reuse rule.
		/// </summary>
		public Investment UpdateInvestDialogInfo(Bitmap bitmap) {
			if(!inited) {
				MessageBox.Show("초기화중... 잠시후 다시 시도해 주세요.");
				return null;
			}
			if(bitmap == null) {
				bitmap = context.clientService.CaptureBitmap();
				if(bitmap == null) return null;
			}

			String cityName;
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			if(FlagParser.IsFlag(bitmap, dx + 370, dy + 59)) {
				cityName = StringParser.Parse(bitmap, dx + 370 + 26, dy + 59);
			} else {
				cityName = StringParser.Parse(bitmap, dx + 370, dy + 59);
			}
			Investment currentInvestment = investment;
			// An unreadable city name still returns the cached investment if it is complete, so a
			// brief misread does not drop collected data.
			if(cityName == null) {
				if(currentInvestment != null && currentInvestment.IsComplete()) {
					return currentInvestment;
				} else {
					return null;
				}
			}
			City city = GetCityByName(cityName, false);
			if(city == null) return null;

			Investment tmpInvestment;
			// A new Investment starts when there is none, the city changed, or the cached one is
			// older than 60000 ms of virtual time; otherwise readings accumulate into the cached
			// one.
			if(currentInvestment == null || currentInvestment.city != city || TimeUtils.GetVirtualTimeMills() - currentInvestment.time > 60000) {
				tmpInvestment = new Investment(city);
				investment = tmpInvestment;
			} else {
				tmpInvestment = currentInvestment;
			}
			
			String mayor = StringParser.Parse(bitmap, dx + 380, dy + 81);
			if(mayor != null) {
				String nation = context.cityService.GetValidNation(mayor);
				// When the mayor text matches this literal, the nation name is read from further
				// along the same line.
				if(nation == null && mayor == "동맹국") nation = StringParser.Parse(bitmap, dx + 380 + 82, dy + 81);
				// Once an investment is committed, parsed values no longer overwrite it.
				if(nation != null && !tmpInvestment.committed) tmpInvestment.ally = nation;
			}
			return tmpInvestment;
		}

		public Investment UpdateInvestmentInfo(Bitmap bitmap) {
			if(!inited) {
				MessageBox.Show("초기화중... 잠시후 다시 시도해 주세요.");
				return null;
			}
			if(bitmap == null) {
				bitmap = context.clientService.CaptureBitmap();
				if(bitmap == null) return null;
			}
			
			String cityName;
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			if(FlagParser.IsFlag(bitmap, dx + 394, dy + 67)) {
				cityName = StringParser.Parse(bitmap, dx + 420, dy + 67);
			} else {
				cityName = StringParser.Parse(bitmap, dx + 394, dy + 67);
			}
			Investment currentInvestment = investment;
			if(cityName == null) {
				if(currentInvestment != null && currentInvestment.IsComplete()) {
					return currentInvestment;
				} else {
					return null;
				}
			}
			City city = GetCityByName(cityName, false);
			if(city == null) return null;
			
			Investment tmpInvestment;
			if(currentInvestment == null || currentInvestment.city != city || TimeUtils.GetVirtualTimeMills() - currentInvestment.time > 60000) {
				tmpInvestment = new Investment(city);
				investment = tmpInvestment;
			} else {
				tmpInvestment = currentInvestment;
			}
			
			String mayor = StringParser.Parse(bitmap, dx + 404, dy + 89);
			if(mayor != null) {
				String nation = context.cityService.GetValidNation(mayor);
				if(nation == null && mayor == "동맹국") nation = StringParser.Parse(bitmap, dx + 486, dy + 89);
				if(nation != null && !tmpInvestment.committed) tmpInvestment.ally = nation;
			}
			int development = NumberParser.Parse(bitmap, dx + 500, dy + 113, 0);
			if(development >= 0 && !tmpInvestment.committed) tmpInvestment.development = development;
			
			Color color = bitmap.GetPixel(dx + 674, dy + 187);
			// A bright probe pixel selects offset 0 and a dark one offset 1, shifting which six
			// entries of the nation array are filled.
			int offset = (color.R > 64 && color.G > 64 && color.B > 64) ? 0 : 1;

			for(int i = 0; i < 6; i++) {
				development = NumberParser.Parse(bitmap, dx + 498, dy + 179 + 24 * i, 0);
				if(development >= 0 && !tmpInvestment.committed) tmpInvestment.nation[offset + i] = development;
			}
			
			long value = NumberParser.ParseLong(bitmap, dx + 652, dy + 361, 1, true);
			if(value >= 0 && !tmpInvestment.committed) tmpInvestment.value = value;
			return tmpInvestment;
		}
		
		/// <summary>
		/// Returns the number of prices accepted by the price service, or -1 when not initialised
		/// or the capture fails. A location updated more than 60 seconds ago is treated as an
		/// unknown city.
		/// </summary>
		public int UpdatePrice(Bitmap bitmap, UserStatus location) {
			if(!inited) {
				MessageBox.Show("초기화중... 잠시후 다시 시도해 주세요.");
				return -1;
			}
			if(bitmap == null) {
				bitmap = context.clientService.CaptureBitmap();
				if(bitmap == null) return -1;
			}
			City city = location.city;
			if(TimeUtils.GetVirtualTimeMills() - location.updateTime > 60000) city = null;
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			int count = 0;
			StringBuilder cultures = new StringBuilder();
			List<Price> shareList = new List<Price>();
			// Left column: up to five rows 56 pixels apart. Parsing stops at the first empty row,
			// while unknown items are skipped unless the option is global, in which case they use
			// Item.Empty.
			for(int i = 0; i < 5; i++) {
				Price p = Price.Parse(city, false, bitmap, dx + 154, dy + 105 + 56 * i);
				if(p == null) break;
				Item item = Item.ValueOf(p.name);
				if(item == null) {
					// if not global skip the item
					if(!context.option.IsGlobal()) continue;
					item = Item.Empty;
				}
				p.item = item;
				if(context.priceService.AddPrice(p)) {
					if(Logger.IsDebug()) Logger.Debug(p.ToString());
					String key = "시세.구입가." + p.name;
					context.ddeService.Put(key, p.value.ToString());
					key = "시세.구입가율." + p.name;
					context.ddeService.Put(key, p.rate.ToString());
					// Only accepted prices with positive value and rate that are not flagged
					// hidden are shared with the server; DDE values are published for all accepted
					// prices.
					if(p.value > 0 && p.rate > 0 && (item.flag & Item.FLAG_HIDE_ON_PRICE_LIST) == 0) {
						shareList.Add(p);
					}
					++count;
				}
				// The special item note is collected even when AddPrice rejects the price.
				if(item.culture != null) {
					cultures.Append(item.name);
					cultures.Append(": " + item.culture);
					cultures.Append("\r\n");
					Logger.Info("명산품: " + item.name + ": " + item.culture);
				}
			}
			// Right column, parsed as the second price type. These keys use the same words that
			// GetPriceList uses for Price.TYPE_SELL.
			for(int i = 0; i < 5; i++) {
				Price p = Price.Parse(city, true, bitmap, dx + 476, dy + 105 + 56 * i);
				if(p == null) break;
				Item item = Item.ValueOf(p.name);
				if(item == null) {
					// if not global skip the item
					if(!context.option.IsGlobal()) continue;
					item = Item.Empty;
				}
				p.item = item;
				if(context.priceService.AddPrice(p)) {
					if(Logger.IsDebug()) Logger.Debug(p.ToString());
					String key = "시세.매각가." + p.name;
					context.ddeService.Put(key, p.value.ToString());
					key = "시세.매각가율." + p.name;
					context.ddeService.Put(key, p.rate.ToString());
					if(p.value > 0 && p.rate > 0 && (item.flag & Item.FLAG_HIDE_ON_PRICE_LIST) == 0) {
						shareList.Add(p);
					}
					++count;
				}
				if(item.culture != null) {
					cultures.Append(item.name);
					cultures.Append(": " + item.culture);
					cultures.Append("\r\n");
					Logger.Info("명산품: " + item.name + ": " + item.culture);
				}
			}
			
			dy = bitmap.Height - 600;
			String playerResponse = null;
			// Scans five chat lines using a colour sampled from each line. When the speaker
			// matches one of two names, the reply is read, and scanning stops at the first such
			// reply that is null or not one of the recognised phrases. That reply is what gets
			// forwarded.
			for(int i = 0; i < 5; i++) {
				Color color = bitmap.GetPixel(147, dy + 472 + 20 * i);
				String name = StringParser.Parse(bitmap, 12, dy + 468 + 20 * i, color, 64);
				if(name == "교역소주인" || name == "교역소의 도제") {
					playerResponse = StringParser.Parse(bitmap, 156, dy + 468 + 20 * i, color, 64);
					if(playerResponse == null || (playerResponse != "고맙네" && playerResponse.IndexOf("특별히") < 0)) break; 
				}
			}
			
			if (Logger.IsDebug()) Logger.Debug("serverId=" + context.option.serverId + ", city=" + city + ", priceList.Count=" + (shareList == null ? 0 : shareList.Count));
			// Sent even when shareList is empty or the city is null; AddIntoServer receives both
			// as they are.
			context.priceService.AddIntoServer(city, location.ally, shareList, playerResponse);
			if(cultures.Length > 0) {
				String item = cultures.ToString();
				// Notifies only when the combined special item text differs from the previous
				// call's text.
				if(item != specialItems) {
					context.application.Notify(1000, "명산품 정보", item, ToolTipIcon.Info);
					specialItems = item;
				}
			}
			return count;
		}
		
		/// <summary>
		/// Expects a bitmap and does not check inited. Returns null when the name is unreadable;
		/// otherwise it fills six stats 22 pixels apart and three levels. Unreadable numbers keep
		/// whatever NumberParser returned.
		/// </summary>
		internal Aide UpdateAide(Bitmap bitmap) {
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			Aide aide = new Aide();
			aide.name = StringParser.Parse(bitmap, dx + 388, dy + 80, Color.White, 16);
			if(aide.name == null) return null;
			String postString = StringParser.Parse(bitmap, dx + 388, dy + 104, Color.White, 16);
			aide.post = Aide.GetPostValueOf(postString);
			for(int i = 0; i < 6; i++) {
				aide.stat[i] = NumberParser.Parse(bitmap, dx + 296, dy + 262 + i * 22, 0);
			}
			for(int i = 0; i < 3; i++) {
				aide.level[i] = NumberParser.Parse(bitmap, dx + 426, dy + 162 + i * 22, 0);
			}
			return aide;
		}

		/// <summary>
		/// Alternate layout: the post is the last of six rows whose probe pixel has low red and
		/// high green and blue. It stays at its default if no row matches. Levels are set to -1 in
		/// this layout.
		/// </summary>
		internal Aide UpdateAidePostChange(Bitmap bitmap) {
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			Aide aide = new Aide();
			aide.name = StringParser.Parse(bitmap, dx + 242 , dy + 127);
			if(aide.name == null) return null;
			for(int i = 0;i < 6; i++) {
				Color color = bitmap.GetPixel(dx + 340, dy + 199 + i * 24);
				if(color.R < 128 && color.G >= 128 && color.B >= 128)
					aide.post = i;
				aide.stat[i] = NumberParser.Parse(bitmap, dx + 368, dy + 191 + i * 24, 0);
			}
			for(int i = 0; i < 3; i++) {
				aide.level[i] = -1;
			}
			return aide;
		}
		
		public String GetQuestName(Bitmap bitmap) {
			if(!inited) {
				MessageBox.Show("초기화중... 잠시후 다시 시도해 주세요.");
				return null;
			}
			if(bitmap == null) {
				bitmap = context.clientService.CaptureBitmap();
				if(bitmap == null) return null;
			}
			int dx = (bitmap.Width - 800) / 2, dy = (bitmap.Height - 600) / 2;
			// Tries a second position if the first read returns null.
			String name = StringParser.Parse(bitmap, dx + 156, dy + 67);
			if(name == null) name = StringParser.Parse(bitmap, dx + 212, dy + 68);
			return name;
		}

		/// <summary>
		/// Fetches shared prices for a city. When the DDE option is on, each price is published
		/// under a key made of the city name, a type word and the item name. The detail option adds
		/// trend, time and the city's status entry.
		/// </summary>
		internal PriceResult GetPriceList(City city) {
			PriceResult priceResult = context.priceService.FetchFromServer(city);
			if(priceResult != null && context.option.ddeServiceSharedPrice) {
		  	    foreach(Price p in priceResult.priceList) {
					String key = "공유시세." + city.name + "." + (p.type == Price.TYPE_SELL ? "매각가." : "구입가.") + p.name;
					context.ddeService.Put(key, p.value.ToString());
					key = "공유시세." + city.name + "." + (p.type == Price.TYPE_SELL ? "매각가율." : "구입가율.") + p.name;
					context.ddeService.Put(key, p.rate.ToString());

					if(context.option.ddeServiceSharedPriceDetail) {
						key = "공유시세." + city.name + "." + (p.type == Price.TYPE_SELL ? "매각가추세." : "구입가추세.") + p.name;
						context.ddeService.Put(key, p.trend.ToString());
						key = "공유시세." + city.name + "." + (p.type == Price.TYPE_SELL ? "매각가시간." : "구입가시간.") + p.name;
						context.ddeService.Put(key, p.time.ToString());
					}
				}
				if(context.option.ddeServiceSharedPriceDetail) {
					String key = "공유시세." + city.name + ".폭등락정보";
					context.ddeService.Put(key, priceResult.status);
				}
			}
			return priceResult;
		}

		/// <summary>
		/// Replaces the list reference as given; the list is not copied.
		/// </summary>
		internal void SetUserLocationListInternal(List<UserLocation> userLocationList) {
			this.userLocationList = userLocationList;
		}
		
		internal void AddDiscoveryQuest(string discovery, string name) {
			Quest.Add(new Quest(){name = name, discovery = discovery});
		}
		
		internal void AddDiscoveryMap(string discovery, string name) {
			Map.Add(new Map(){name = name, discovery = discovery});
		}
		
		internal void AddDiscoveryCode(string infoCode, string name) {
			Discovery.Add(new Discovery(){infoCode = infoCode, name = name});
		}
	}
}
