/*
 * Runs the desktop companion and drives its main polling loop. Main allows one instance unless the
 * user agrees to a second, applies the saved culture, builds AgentApplication and blocks in the
 * main form's message loop. The constructor puts every service and form into the shared
 * AgentContext. After AgentInited, a System.Timers timer calls UpdateAgent every few ticks. Each
 * pass captures the game client and tries to read its status bar; when that fails, it probes fixed
 * pixel spots for known captions to find which in-game window is open and sends the bitmap to the
 * matching reader. Aide and discovery records are loaded from comma-separated files in the data
 * folder at init and written back on Terminate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DHOAgent.Domains;
using DHOAgent.Forms;
using DHOAgent.Properties;
using DHOAgent.Services;
using DHOAgent.Utils;
using ICSharpCode.SharpZipLib.Zip;
using Caltavex;
using System.Drawing.Imaging;
using System.Deployment.Application;

namespace DHOAgent {
	/// <summary>
	/// Central controller implementing AgentListener; it owns the forms and relays between the
	/// services held in AgentContext and the UI.
	/// </summary>
	public class AgentApplication : AgentListener {
		/// <summary>
		/// Timer ticks per update pass; with TICK_INTERVAL 250 and a value of 2, UpdateAgent runs
		/// every 500 ms.
		/// </summary>
		internal int updateTick = 2;
		/// <summary>
		/// Last days-on-sail value read from the status bar; -1 means no reading has been taken
		/// yet, so the first reading only sets a baseline.
		/// </summary>
		private int lastDaysOnSails = -1;

		/// <summary>
		/// Clock snapshot taken at the start of every UpdateAgent pass; all expiry and throttling
		/// checks in this class compare against it in milliseconds.
		/// </summary>
		public static int currentTimeMills;
		
		private AgentForm agentForm;
		internal LogForm logForm;
		internal MapForm mapForm;
		internal PriceForm priceForm;
		internal TodoForm todoForm;
		internal BrowserForm browserForm;
		private AgentContext context;
		private AgentOption option;
		private AgentService agentService;
		private HotKeyService hotKeyService;
		private System.Timers.Timer timer;
		private bool minimized;
		private bool minimizedAll;
		/// <summary>
		/// Set while an UpdateAgent pass runs so that a timer tick arriving mid-pass returns at
		/// once instead of starting a second capture.
		/// </summary>
		private bool updating;
		/// <summary>
		/// Running tick counter used with updateTick to thin the timer rate.
		/// </summary>
		private int count;
		/// <summary>
		/// True while screen capture and recognition are switched on; changed only through
		/// ToggleAutoUpdate.
		/// </summary>
		private bool autoUpdate;
		/// <summary>
		/// Set once by Terminate; it also stops Notify from using the tray icon after shutdown has
		/// begun.
		/// </summary>
		private bool terminating;
		/// <summary>
		/// Time the own location was last sent to the channel; 0 means never, which forces the
		/// first send.
		/// </summary>
		private int myLocateUpdateTime;
		/// <summary>
		/// Build number compared as an integer with the number the server returns in CheckVersion.
		/// </summary>
		public static readonly int VERSION = 2012091901;
		/// <summary>
		/// Replaced in Main by the deployment version when the program runs as a network-deployed
		/// ClickOnce install.
		/// </summary>
		public static String VERSION_STRING = "0.2.12.2b";
		public static readonly int TICK_INTERVAL = 250;
		public static readonly String DEFAULT_API_URL = "http://203.0.113.10/dhoagent/api";
		/// <summary>
		/// City most recently sent to cityService, so the same port is not reported on every pass.
		/// </summary>
		public City lastCity;

		/// <summary>
		/// Last system message that produced a log entry; ProcessSystemMessages uses it to skip
		/// messages it has already handled.
		/// </summary>
		private string lastSystemMessage;

		/// <summary>
		/// Time of the last accepted days-on-sail change, used to cap how many days a single change
		/// may add.
		/// </summary>
		private int daysOnSailsUpdateTime;

		[STAThread]
		private static void Main() {
			ApplicationDeploymentUtils.CreateDesktopShortcut(false);
			if (ApplicationDeploymentUtils.IsFirstRun()) {
				AgentApplication.Execute("notepad", AgentApplication.GetProgramFolder() + "\\readme.txt");
			}

			// Looks for another running process with the same name, excluding this one.
			Process cur = Process.GetCurrentProcess();
			Process[] procs = Process.GetProcesses();

			foreach (Process proc in procs) {
				if (proc.Id != cur.Id && GetProcessName(proc) == cur.ProcessName) {
					DialogResult res = MessageBox.Show("프로그램이 이미 실행중입니다.\r\n그래도 실행하시겠습니까?", "확인", MessageBoxButtons.YesNo);
					if (res != DialogResult.Yes) {
                        return;
                    }
					// The first match is enough, so the user is asked at most once.
					break;
				}
			}

	        // The deployment version is only available under ClickOnce, so a plain local build
	        // keeps the built-in string.
	        if (ApplicationDeployment.IsNetworkDeployed) {
				ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
				VERSION_STRING = ad.CurrentVersion.ToString ();
			}

			// The culture is set before any form is built, so the forms pick up the saved locale;
			// the default is ko-KR.
			AgentApplication.Localization(ProfileUtils.LoadOption("Locale", "ko-KR"));
			AgentApplication agentApplication = new AgentApplication();
			// Blocks until the main form closes.
			agentApplication.AgentMain();
		}
		
		/// <summary>
		/// A process that ends while the list is walked has no name any more (Mono reads it late).
		/// </summary>
		private static string GetProcessName(Process proc) {
			try {
				return proc.ProcessName;
			} catch (InvalidOperationException e) {
				Logger.Ignore(e);
				return null;
			}
		}

		/// <summary>
		/// Services are created before the forms because the forms receive the context that holds
		/// them. InitOptions runs after the forms exist because it pushes the stored values through
		/// the forms' setters.
		/// </summary>
		public AgentApplication() {
			context = AgentContext.Instance;
			context.application = this;
			option = context.option;
			hotKeyService = new HotKeyService();
			hotKeyService.keyPressed += new HotKeyListener(this.ProcessHotKey);
			context.agentService = new AgentService(context, this);
			agentService = context.agentService;
			context.guideService = new GuideService();
			context.clientService = new ClientService(context);
			context.priceService = new PriceService(context);
			context.locationService = new LocationService(context);
			context.ddeService = new DDEService();
			context.pirateService = new PirateService(context);
			context.rpcService = new RPCService(context);
			context.cacheService = new CacheService();
			context.guildStoreService = new GuildStoreService(context);
            context.mapService = new Services.MapService();
            context.cityService = new Services.CityService(context);
            context.channelService = new Services.ChannelService(context);
			agentForm = context.agentForm = new AgentForm(context);
			logForm = new LogForm();
			mapForm = new MapForm(context);
			priceForm = new PriceForm(context);
			todoForm = new TodoForm(context);
			browserForm = new BrowserForm(context);

			InitOptions();
			// These read option.showInTaskbar after InitOptions has run.
			this.todoForm.ShowInTaskbar = this.option.showInTaskbar;
			this.priceForm.ShowInTaskbar = this.option.showInTaskbar;
			this.mapForm.ShowInTaskbar = this.option.showInTaskbar;
		}

		/// <summary>
		/// Logger is set up first so the steps after it can log. The timer starts last, and
		/// UpdateAgent still returns early until agentService reports that it is initialised.
		/// </summary>
		public void Init() {
			Logger.Init(logForm, agentForm);
			agentForm.SetStatus("초기화 진행중...");

			hotKeyService.Init();

			context.agentService.Init();
			context.guideService.Init();
			todoForm.Init();

			InitTimer();
		}

	    public void InitTimer() {
			// System.Timers raises Elapsed on a thread-pool thread, not the UI thread.
			timer = new System.Timers.Timer(TICK_INTERVAL);
			timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
			timer.Start();
		}

		private void timer_Elapsed(object sender, EventArgs e) {
			// Only every updateTick-th tick does work; with 2, ticks 2, 4 and 6 update and ticks
			// 1, 3 and 5 do nothing.
			if (Interlocked.Increment(ref count) % updateTick == 0) {
				UpdateAgent();
			}
		}

		/// <summary>
		/// Each stored option is read with the default given as the second argument, which applies
		/// when the profile has no entry.
		/// </summary>
		public void InitOptions() {
			agentForm.SetOptionUpdateInterval(ProfileUtils.LoadOption("UpdateInterval", 1000));
			agentForm.SetOptionServerId(ProfileUtils.LoadOption("ServerId", 0));
			agentForm.SetOptionAlwaysOnTop(ProfileUtils.LoadOption("AlwaysOnTop", true));
			agentForm.SetOptionShowInTaskbar(ProfileUtils.LoadOption("ShowInTaskbar", true));
			agentForm.SetOptionShowBalloonTip(ProfileUtils.LoadOption("ShowBalloonTip", true));
			agentForm.SetOptionBrowserAlwaysOnTop(ProfileUtils.LoadOption("Browser.AlwaysOnTop", false));
			agentForm.SetOptionBrowserChrome(ProfileUtils.LoadOption("Browser.Chrome", false));
			agentForm.SetOptionBrowserFirefox(ProfileUtils.LoadOption("Browser.Firefox", false));
			agentForm.SetOptionBrowserCommand(ProfileUtils.LoadOption("Browser.Command", ""));
			agentForm.SetOptionDDEServiceSharedPrice(ProfileUtils.LoadOption("DDEService.SharedPrice", false));
			agentForm.SetOptionDDEServiceSharedPriceDetail(ProfileUtils.LoadOption("DDEService.SharedPriceDetail", false));
			agentForm.SetOptionDdeService(ProfileUtils.LoadOption("DDEService", true));
			agentForm.SetOptionUpdatePrice(ProfileUtils.LoadOption("UpdatePrice", true));
			agentForm.SetOptionUpdateInvestment(ProfileUtils.LoadOption("UpdateInvestment", true));
			agentForm.SetOptionAlarmAide(ProfileUtils.LoadOption("AlarmAide", true));
			agentForm.SetOptionAlarmAideSound(ProfileUtils.LoadOption("AlarmAideSound", false));
			mapForm.SetOptionSharpen(ProfileUtils.LoadOption("Map.Sharpen", true));
			mapForm.SetOptionShowRoutes(ProfileUtils.LoadOption("Map.ShowRoutes", true));
			mapForm.SetOptionStatusOnRight(ProfileUtils.LoadOption("Map.StatusOnRight", false));
			mapForm.SetOptionStatusSmallFont(ProfileUtils.LoadOption("Map.StatusSmallFont", false));
			priceForm.SetOptionDarkenOld(ProfileUtils.LoadOption("Price.DarkenOld", false));
			priceForm.SetOptionTimeInMinutes(ProfileUtils.LoadOption("Price.TimeInMinutes", false));
			todoForm.SetOptionAlarmWindow(ProfileUtils.LoadOption("Todo.AlarmWindow", true));
			todoForm.SetOptionAlarmBalloon(ProfileUtils.LoadOption("Todo.AlarmBalloon", true));
			SetOptionUpdateGuildStore(ProfileUtils.LoadOption("UpdateGuildStore", true));

			mapForm.SetChannelName(ProfileUtils.LoadOption("AgentServer.Channel", ""));

			// The API address falls back to DEFAULT_API_URL when no ApiUrl entry is stored.
			context.option.apiUrl = ProfileUtils.LoadOption("ApiUrl", DEFAULT_API_URL);
		}

		private void SetOptionUpdateGuildStore(bool value) {
			context.option.updateGuildStore = value;
		}

		/// <summary>
		/// Writes the current option values under the same keys InitOptions reads, so they take
		/// effect on the next start.
		/// </summary>
		public void SaveOptions() {
			ProfileUtils.SaveOption("UpdateInterval", option.updateInterval);
			ProfileUtils.SaveOption("ServerId", option.serverId);
			ProfileUtils.SaveOption("AlwaysOnTop", option.alwaysOnTop);
			ProfileUtils.SaveOption("ShowInTaskbar", option.showInTaskbar);
			ProfileUtils.SaveOption("ShowBalloonTip", option.showBalloonTip);
			ProfileUtils.SaveOption("Browser.AlwaysOnTop", option.browserAlwaysOnTop);
			ProfileUtils.SaveOption("Browser.Chrome", option.browserChrome);
			ProfileUtils.SaveOption("Browser.Firefox", option.browserFirefox);
			ProfileUtils.SaveOption("Browser.Command", option.browserCommand);
			ProfileUtils.SaveOption("DDEService.SharedPrice", option.ddeServiceSharedPrice);
			ProfileUtils.SaveOption("DDEService.SharedPriceDetail", option.ddeServiceSharedPriceDetail);
			ProfileUtils.SaveOption("DDEService", option.ddeService);
			ProfileUtils.SaveOption("UpdatePrice", option.updatePrice);
			ProfileUtils.SaveOption("UpdateInvestment", option.updateInvestment);
			ProfileUtils.SaveOption("AlarmAide", option.alarmAide);
			ProfileUtils.SaveOption("AlarmAideSound", option.alarmAideSound);
			ProfileUtils.SaveOption("Map.Sharpen", option.mapSharpen);
			ProfileUtils.SaveOption("Map.ShowRoutes", option.mapShowRoutes);
			ProfileUtils.SaveOption("Map.StatusOnRight", option.mapStatusOnRight);
			ProfileUtils.SaveOption("Map.StatusSmallFont", option.mapStatusSmallFont);
			ProfileUtils.SaveOption("Price.DarkenOld", option.darkenOldPrice);
			ProfileUtils.SaveOption("Price.TimeInMinutes", option.priceTimeInMinutes);
			ProfileUtils.SaveOption("Todo.AlarmWindow", option.todoAlarmWindow);
			ProfileUtils.SaveOption("Todo.AlarmBalloon", option.todoAlarmBalloon);

			ProfileUtils.SaveOption("AgentServer.Channel", this.option.channelName);
		}

		/// <summary>
		/// Loads the persisted aide and discovery lists into the cache and checks the version, then
		/// does the UI work on the form's thread through Invoke, because showing forms must happen
		/// there.
		/// </summary>
		public void AgentInited() {
			agentForm.AgentInited();
			Logger.LogStatus("초기화 완료");

			LoadAideList(GetAideFileName());
			LoadDiscoveryList(GetDiscoveryFileName());

			CheckVersion();

			// Marked as initialised before the UI steps run, so those steps see a ready context.
			context.inited = true;

			agentForm.Invoke(new DelegateUtils.Callback(() => {
				ToggleAutoUpdate();
				ToggleMapForm();
				mapForm.Connect();
            }));
		}

		/// <summary>
		/// Fetches a plain integer over HTTP and returns false only when it is greater than
		/// VERSION. No response, or text that will not parse, counts as up to date and returns
		/// true.
		/// </summary>
		public bool CheckVersion() {
			String LAST_VERSION_URL = option.apiUrl + "/version.txt";
			String content = HttpUtils.Get(LAST_VERSION_URL);
			if (content != null) {
				try {
					int latest = int.Parse(content);
					if (latest > VERSION) {
						Logger.LogStatus("프로그램을 업데이트해 주세요");
						return false;
					}
				} catch (FormatException e) {
					Logger.Ignore(e);
					return true;
				}
			}

			return true;
		}
		
		public void AgentMain() {
			Application.Run(context.agentForm);
		}

		/// <summary>
		/// Starts recognition of the game client; on failure the status bar reports it and auto
		/// update stays off.
		/// </summary>
		private bool StartAgent() {
			if (!agentService.Start()) {
				SetStatus("대항온 인식 불가");
				return false;
			}

			SetStatus("대항온 인식중...");
			return true;
		}

		/// <summary>
		/// One polling pass, called from the timer thread. It reads the game screen and sends what
		/// it recognises to the matching Update method.
		/// </summary>
		private void UpdateAgent() {
			if (option.enableSound) {
				enableSound();
			}

            // The clock is advanced before the readiness checks, so it moves on even while the
            // agent is not ready.
            currentTimeMills = TimeUtils.GetVirtualTimeMills();
            agentForm.ClearExpiredStatus();

			if (!agentService.inited) {
				return;
			}

			// Skips the pass if the previous one is still running; the lock keeps two timer
			// threads from both passing the check.
			lock (this) {
				if (updating) {
					return;
				}
				updating = true;
			}

			if (browserForm.Visible) {
				browserForm.tick();
			}

			try {
				agentService.Update();

				// Screen reading only happens while auto update is on; the wind-state output below
				// runs either way.
				if (autoUpdate) {
					CapturedImage ci = context.clientService.Capture();
					if (ci != null) {
						Bitmap bitmap = ci.bitmap;

						// A null result means the status bar could not be read, which the code
						// takes as a sign that a game window covers it; the branch below then
						// probes for known window captions.
						UserStatus us = UpdateUserStatus(bitmap, ci.client, true);
						if (us == null) {
							String s;
							// In the global client the English market caption is checked directly,
							// before the single-character probe.
							if (context.option.IsGlobal ()) {
								s = StringParser.ParseN (bitmap, 0, 148, 14, Color.Black, 0);
								if (s == "Display this town's Market Rate information" && option.updatePrice) {
									Client client = agentService.userStatus.client;
									// The price is recorded only if the captured window is the
									// same client whose status was last read, so prices are not
									// filed under another client's city.
									if (ci.client.hWnd == client.hWnd) {
										UpdatePrice (bitmap, agentService.userStatus);
									} else {
										Logger.Error ("Price: Client not match");
									}
								}
							}

							// Reads one character at a fixed spot (y 312, retried at 320). That
							// character picks a window type, and a second read of the full caption
							// at a type-specific height confirms it before any parser runs.
							s = StringParser.ParseN (bitmap, 1, 312, 14, Color.Black, 0);
							if (s == null) {
								s = StringParser.ParseN (bitmap, 1, 320, 14, Color.Black, 0);
							}

							if (s == "시") {
								if (option.updatePrice) {
									s = StringParser.Parse (bitmap, 144, 14, Color.Black, 0);
									if (s == "도시의 시세 정보를 표시합니다.") {
										Client client = agentService.userStatus.client;
										if (ci.client.hWnd == client.hWnd) {
											UpdatePrice (bitmap, agentService.userStatus);
										} else {
											Logger.Error ("Price: Client not match");
										}
									}
								}
							} else if (s == "당") {
								s = StringParser.Parse (bitmap, 240, 14, Color.Black, 0);
								if (s == "부관의 담당을 변경합니다.") {
									UpdateAide (bitmap, ci.client, true);
								}
							} else if (s == "는") {
								s = StringParser.Parse (bitmap, 168, 14, Color.Black, 0);
								if (s == "당신이 고용하고 있는 부관의 정보입니다.") {
									UpdateAide (bitmap, ci.client, false);
								}
							} else if (s == "선") {
								s = StringParser.Parse (bitmap, 192, 14, Color.Black, 0);
								if (s == "수행할 퀘스트를 선택합니다") {
									UpdateQuest (bitmap);
								}
							} else if (s == ".") {
								s = StringParser.Parse (bitmap, 144, 14, Color.Black, 0);
								if (s == "발견물의 리스트입니다.") {
									UpdateDiscoveryList (bitmap);
								}
							} else if (s == "릭") {
								if (context.option.updateInvestment) {
									s = StringParser.Parse (bitmap, 168, 14, Color.Black, 0);
									if (s == "이 도시에 투자한 캐릭터의 레벨과 투자상황입니다") {
										// 0 for 팝업 윈도우
										UpdateInvestment (bitmap, false);
									}
								}
							} else if (s == "자") {
								s = StringParser.Parse (bitmap, 120, 14, Color.Black, 0);
								if (s == "이 도시에 투자합니다. 투자하면 자국의 영향도가 높아집니다") {
									// 0 for 팝업 윈도우
									UpdateInvestDialog (bitmap, false);
								}
							} else if (s == "가") {
								s = StringParser.Parse (bitmap, 168, 14, Color.Black, 0);
								if (s == "다음과 같은 캐릭터가 검색되었습니다") {
									UpdateUserList (bitmap);
								}
							} else if (s == "길" && context.option.updateGuildStore) {
								s = StringParser.Parse (bitmap, 312, 14, Color.Black, 0);
								if (s == "길드 사무소 매장에 출품되어 있는 물건을 구입합니다.") {
									UpdateGuildStore (bitmap);
								}
							}
						} else {
							if (context.shareMyLocation) {
								List<String> systemMessages = agentService.GetSystemMessages (bitmap);
								if (systemMessages != null) {
									ProcessSystemMessages (systemMessages);
								}
							}

							agentForm.CheckInvestmentTab ();
						}
					} else {
						// No capture means the client is gone, so the own location is cleared with
						// -1, -1.
						SetMyLocation(-1, -1, false);
					}
				}

				// Writes the wind state into the client's title bar, with a leading "*" while the
				// client is stuck to the agent window.
				if (agentForm.windStateClientToolStripMenuItem.Checked) {
					context.clientService.SetWindowTitle((context.stickClient ? "* | " : " | ") + agentService.windState.ToString());
				}

				if (agentForm.windStateMapToolStripMenuItem.Checked) {
					mapForm.SetWindState(agentService.windState.windType);
				}
			} finally {
				updating = false;
			}
		}

		
		/// <summary>
		/// Sends window message 28 with wParam 1 to the game client on every pass while the
		/// enableSound option is on. It uses the client that CheckClient finds, or else the last
		/// known client, and does nothing if neither exists.
		/// </summary>
		public void enableSound(){
			Client client = context.clientService.CheckClient ();
			if (client == null) {
				client = context.clientService.client;
				if (client == null) {
					return;
				}
			}
			PlatformUSER32.SendMessage(client.hWnd, 28, (IntPtr)1, IntPtr.Zero);
		}

		/// <summary>
		/// Sends a channel log entry for each recognised system message that is newer than the last
		/// handled one.
		/// </summary>
		private void ProcessSystemMessages(List<String> messages) {
			int start = -1;
			if (lastSystemMessage != null) {
				// There is no break, so start ends at the last matching index; with messages [a,
				// b, c] and lastSystemMessage b, only c is processed. If there is no match, start
				// stays -1 and every message is processed.
				for (int i = 0; i < messages.Count; i++) {
					if (messages[i] == lastSystemMessage) {
						start = i;
					}
				}
			}

			for (int i = start + 1; i < messages.Count; i++) {
				String msg = messages[i];
				// The ellipsis character is removed before matching; the text as read is what gets
				// stored as lastSystemMessage, as the next pass compares the read text with it.
				msg = msg.Replace("…", "");

				String type = null;
				if (msg == "강풍으로 배가 떠내려가고 있습니다!") {
					type = "폭풍";
				} else if (msg == "이 해역에서 해적 피해가 발생하고 있습니다!") {
					type = "해적피해";
				} else if (msg.EndsWith("의 강습입니다!")) {
					// The suffix here is 8 characters long, so the substring leaves only the name
					// before it; "X" followed by the suffix becomes the type "강습:X". The defeat
					// case below strips a 9-character suffix the same way.
					type = "강습:" + msg.Substring(0, msg.Length - 8);
				} else if (msg.EndsWith("의 기습입니다!")) {
					type = "기습:" + msg.Substring(0, msg.Length - 8);
				} else if (msg.EndsWith("에게 패배했습니다")) {
					type = "패배:" + msg.Substring(0, msg.Length - 9);
				} else if (msg == "배가 난파했습니다") {
					type = "난파";
				} else if (msg.EndsWith("에 나포되어 버렸습니다!")) {
					type = "나포";
				} else if (msg == "선박이 항해불능상태가 되었습니다!") {
					type = "항해불능";
				}

				// Only recognised messages move lastSystemMessage forward; unrecognised ones are
				// re-scanned on the next pass unless a later message matches.
				if (type != null) {
					context.channelService.RequestLog(type);
					lastSystemMessage = messages[i];
				}
			}
		}

		/// <summary>
		/// Reads up to five guild-store rows from the purchase dialog and sends the new or changed
		/// ones to the server together with the current city. It needs a configured server and a
		/// known city.
		/// </summary>
		private void UpdateGuildStore(Bitmap bitmap) {
			int serverId = context.option.serverId;
			if (serverId == 0) {
				return;
			}
			City city = context.agentService.userStatus.city;
			if (city == null) {
				return;
			}

			// The dialog is assumed to be 800x600 and centred in the capture; for a 1024x768
			// capture, x = 112 and y = 84.
			int x = (bitmap.Width - 800) / 2;
			int y = (bitmap.Height - 600) / 2;

			String guildName = null;
			// Tries 24 x offsets 4 px apart (136 through 228) and keeps the first one where a
			// guild name parses.
			for (int i = 0; i < 24; i++) {
				guildName = StringParser.Parse(bitmap, x + 136 + i * 4, y + 82, Color.Black, 0);
				if (guildName != null) {
					break;
				}
			}
			if (guildName == null) {
				return;
			}
			guildName = guildName.Trim();

			List<GuildItem> guildItems = new List<GuildItem>();
			// Rows are 56 px apart; a row with no item name is skipped.
			for (int j = 0; j < 5; j++) {
				String itemName = StringParser.Parse(bitmap, x + 154, y + 118 + j * 56);
				if (itemName != null) {
					// The price text colour is sampled from the row itself, and the background
					// colour is fixed.
					Color priceColor = bitmap.GetPixel(x + 299, y + 151 + j * 56);
					Color backgroundColor = Color.FromArgb (32, 32, 64);
					int price = NumberParserGuildPrice.Parse (bitmap, x + 318, y + 138 + j * 56, true, priceColor, 32, backgroundColor, 32);
					// Rows priced below 1000 are not recorded.
					if (price >= 1000) {
						int count = NumberParserGuildCount.Parse (bitmap, x + 138, y + 140 + j * 56, true, Color.White, 32, Color.Black, 32);
						// Only the last three digits of the parsed count are kept; 12345 becomes
						// 345.
						count %= 1000;
						string key = guildName + "." + itemName + "." + price;
						GuildItem guildItem = context.cacheService.GetGuildItem (key);
						// The cache key is guild.item.price. A row is sent again when it is new,
						// when its cache entry is more than 3600000 ms (one hour) old, or when its
						// count has risen; a falling count alone is not re-sent.
						if (guildItem == null || currentTimeMills - guildItem.time > 3600000 || count > guildItem.count) {
							guildItem = new GuildItem ();
							guildItem.guildName = guildName;
							guildItem.name = itemName;
							guildItem.price = price;
							guildItem.count = count;
							guildItem.time = currentTimeMills;
							context.cacheService.PutGuildItem (key, guildItem);
							guildItems.Add (guildItem);

							if (Logger.IsDebug ()) {
								Logger.Debug ("Guild Store: " + guildName + ", " + guildItem.name + ", " + guildItem.price + ", " + guildItem.count);
							}
						}
					}
				}
			}
			// The server is only called when at least one row was new or changed.
			if (guildItems.Count > 0) {
				SetStatus(guildItems.Count + "개의 길드 매장 품목");
				context.guildStoreService.AddIntoServer(serverId, guildName, city, guildItems);
			}
		}

		/// <summary>
		/// Adds days to the counter for the current post of each valid, active aide, except posts
		/// whose stat is exactly 100. Alarms are batched into one balloon, and the aide list is
		/// saved after every call.
		/// </summary>
		public void UpdateDaysOnSail(int days) {
			List<Aide> aides = context.cacheService.GetAideList();
			StringBuilder msg = new StringBuilder();
			foreach (Aide aide in aides) {
				if (aide.valid && aide.active) {
					int post = aide.post;
					// Post indexes run from 0 to 5, the same six entries as stat and days; any
					// other post value is ignored.
					if (post >= 0 && post < 6 && aide.stat[post] != 100) {
						aide.days[post] = aide.days[post] + days;

						// Alarms once days reach the stat, then again every 10 days. With stat 30
						// and days going from 29 to 31, it alarms and sets nextAlarm to 41. A stat
						// of 0 or less never alarms.
						if (context.option.alarmAide && aide.stat[post] > 0 && aide.days[post] >= aide.stat[post] && aide.days[post] >= aide.nextAlarm) {
							msg.Append(aide.name + "의 " + aide.GetPostName() + " 항해일수 도달\r\n");
							aide.nextAlarm = aide.days[post] + 10;
						}
					}
				}
			}
			if (msg.Length > 0) {
				Notify(1000, "부관 항해일수", msg.ToString(), ToolTipIcon.Info);
				if (option.alarmAideSound) {
					PlaySound();
				}
			}

			SaveAideList(GetAideFileName(), aides);
		}

		/// <summary>
		/// Stores the character name when none is known yet, or when the new reading extends the
		/// old one. With old "Ab", a reading of "Abc" replaces it, while "Xy" or "A" is ignored.
		/// The channel nickname follows only while the location is shared.
		/// </summary>
		public void UpdateName(UserStatus status) {
            String userName = status.name;
			if (userName == null) {
				return;
			}
			String oldName = context.name;
			if (oldName == null || (userName.Length > oldName.Length && userName.StartsWith(oldName))) {
				context.name = userName;
				if (context.shareMyLocation) {
					context.channelService.ChangeNickname(userName);
				}
			}
		}

		public UserStatus UpdateUserStatus(Bitmap bitmap, Client client, bool auto) {
			string cityName = null;
			City city;

			UserStatus status = agentService.UpdateUserStatus(bitmap, client);
			if (status != null) {
				UpdateName(status);

				city = status.targetCity;
				if (!status.onSail) {
					// Reports the port and its flag nation only when the city differs from the
					// last one reported.
					if (status.city != null && status.city != lastCity) {
						context.cityService.UpdateCity(status.city, FlagParser.GetName(status.nation));
						lastCity = status.city;
					}
					if (city != null) {
						cityName = city.name;
					}
				}
				SetMyLocation(status.x, status.y, status.onSail);
				if (status.landName != null) {
					mapForm.SetLand(status.landName);
				}

				if (!status.onSail && city != null) {
					// Todo alarm for entering city
					todoForm.Check(city.name);
				}

				if (status.daysOnSail >= 0) {
					if (lastDaysOnSails == -1) {
						daysOnSailsUpdateTime = currentTimeMills;
						lastDaysOnSails = status.daysOnSail;
					} else if (status.daysOnSail != lastDaysOnSails) {
						int delta;
						// A rising value adds the difference. A falling value is treated as a new
						// count starting from zero, so the whole new value is added.
						if (status.daysOnSail > lastDaysOnSails) {
							delta = status.daysOnSail - lastDaysOnSails;
						} else {
							delta = status.daysOnSail;
						}

						if (delta > 0) {
							// Caps the gain at the elapsed whole minutes. Going from 5 to 12 after
							// 150 s gives delta 7 and mdelta 2 + 1 = 3; because 7 > 3, delta
							// becomes 2. Under one minute, mdelta is 1 and delta becomes 0.
							int mdelta = (currentTimeMills - daysOnSailsUpdateTime) / 60000 + 1;
							if (delta > mdelta) {
								delta = mdelta > 1 ? mdelta - 1 : 0;
							}
							UpdateDaysOnSail(delta);
							daysOnSailsUpdateTime = currentTimeMills;
							lastDaysOnSails = status.daysOnSail;
						}
					}
				}
			} else {
				city = null;
				SetMyLocation(-1, -1, false);
			}

			if (cityName != null) {
				agentForm.SetCityName(cityName, !autoUpdate);
			}

			// Stored even when null, so the context always reflects the latest reading.
			context.status = status;
			return status;
		}

		private void StopAgent() {
			agentService.Stop();
		}

		public void CheckTodo(string name) {
			todoForm.Check(name);
		}

		/// <summary>
		/// Saves the aide list, discovery list and options, stops the services and disposes the
		/// side forms. The lock lets only the first caller proceed. Each block swallows its own
		/// exceptions, so a failed save still lets the forms close.
		/// </summary>
		public void Terminate(bool exit) {
			lock (this) {
				if (terminating) {
					return;
				}
				terminating = true;
			}

			try {
				SaveAideList(GetAideFileName(), null);
				SaveDiscoveryList(GetDiscoveryFileName(), null);
				SaveOptions();

				timer.Stop();
				agentService.Stop();
				context.rpcService.Stop();
				context.ddeService.Stop();
			} catch (Exception e) {
				Logger.Ignore(e);
			}
			
			try {
				agentForm.notifyIcon1.Visible = false;
				agentForm.Hide();
				priceForm.Dispose();
				mapForm.Dispose();
				todoForm.Dispose();
				browserForm.Dispose();
			} catch (Exception e) {
				Logger.Ignore(e);
			}

			// CheckForUpdate passes false so the process stays alive for the update form.
			if (exit) {
				System.Environment.Exit(0);
			}
		}

		public void CollectGarbage() {
			// Logs memory in KB before collection and after a full collection with finalizers,
			// then asks MemoryUtils to trim the working set.
			long old = GC.GetTotalMemory(false);
			GC.Collect(GC.MaxGeneration);
			GC.WaitForPendingFinalizers();
			Logger.Info("Garbage collected: " + (old / 1024) + "KB->" + (GC.GetTotalMemory(true) / 1024) + "KB");
			MemoryUtils.MinimizeMemory();
		}

		public void SetStatus(string text) {
			agentForm.SetStatus(text);
		}
		
		/// <summary>
		/// Dispatches a hotkey name raised by HotKeyService; unknown names do nothing.
		/// </summary>
		public void ProcessHotKey(string name) {
			if ("City".Equals(name)) {
				SearchCityInfo(null, true);
			} else if ("Quest".Equals(name)) {
				SearchQuest();
			} else if ("Debug".Equals(name)) {
				ShowDebug();
			} else if ("Invest".Equals(name)) {
				// The Invest hotkey passes a null bitmap with commit set, so it goes down the path
				// that may submit investment data.
				UpdateInvestment(null, true);
			} else if ("Map".Equals(name)) {
				ToggleMapForm();
			} else if ("Price".Equals(name)) {
				TogglePriceForm();
			} else if ("Todo".Equals(name)) {
				ToggleTodoForm();
			} else if ("Run".Equals(name)) {
				ToggleAutoUpdate();
			} else if ("GoogleMap".Equals(name)) {
				Point point = mapForm.GetNaviPoint();
				browserForm.NavigateGoogleEarth(point.X, point.Y);
			}
		}

		public void ToggleMapForm() {
			if (mapForm.active) {
				mapForm.Dispose();
			} else {
				mapForm.Show();
			}
			agentForm.Focus();
		}

		internal void TogglePriceForm() {
			if (priceForm.active) {
				priceForm.Dispose();
			} else {
				priceForm.Show();
			}
			agentForm.Focus();
		}

		internal void ToggleTodoForm() {
			if (todoForm.active) {
				todoForm.Dispose();
			} else {
				todoForm.Show();
			}
			agentForm.Focus();
		}

		/// <summary>
		/// Turning auto update on succeeds only if StartAgent finds the client; otherwise the flag
		/// and the button stay off.
		/// </summary>
		public void ToggleAutoUpdate() {
			if (autoUpdate) {
				autoUpdate = false;
				StopAgent();
			} else {
				if (!StartAgent()) {
					return;
				}
				autoUpdate = true;
			}
			agentForm.SetStartButton(autoUpdate);
		}

		/// <summary>
		/// Last quest name seen, so a quest window that stays open gives only one notification.
		/// </summary>
		private String lastQuestName;

		/// <summary>
		/// When the quest read from the selection window is tied to a discovery, shows a balloon
		/// naming that discovery and whether it is already in the discovery cache.
		/// </summary>
		internal void UpdateQuest(Bitmap bitmap) {
			String questName = agentService.GetQuestName (bitmap);
			if (questName == null || questName == lastQuestName) {
				return;
			}
			lastQuestName = questName;

			Quest quest = Quest.ValueOf (questName);
			if (quest == null) {
				return;
			}
			if (quest.discovery != null) {
				UserDiscovery discovery = context.cacheService.GetDiscovery (quest.discovery);
				StringBuilder sb = new StringBuilder ();
				sb.Append ("퀘스트: ");
				sb.Append (questName);
				sb.Append ("\r\n발견물: ");
				sb.Append (quest.discovery);
				if (discovery != null) {
					sb.Append ("(발견)");
				}
				Notify (1000, "발견물 퀘스트", sb.ToString (), ToolTipIcon.Info);
			}
		}

		/// <summary>
		/// Reads an aide from the aide-info window (change false) or the post-change window (change
		/// true), merges it into the cached record and shows a four-line summary.
		/// </summary>
		internal void UpdateAide(Bitmap bitmap, Client client, bool change) {
			Aide aide;
			if (!change) {
				aide = agentService.UpdateAide (bitmap);
			} else {
				aide = agentService.UpdateAidePostChange (bitmap);
			}
			if (aide == null) {
				return;
			}

			Aide oldAide = context.cacheService.GetAide (aide.name);
			// A new aide, or one with higher levels, replaces the cached record. Day counters
			// carry over only for posts whose stat is known and unchanged, and the valid and
			// active flags are kept.
			if (oldAide == null || aide.LevelGreaterThan (oldAide)) {
				if (oldAide != null) {
					for (int i = 0; i < 6; i++) {
						if (aide.stat [i] != -1 && aide.stat [i] == oldAide.stat [i]) {
							aide.days [i] = oldAide.days [i];
						}
					}
					aide.valid = oldAide.valid;
					aide.active = oldAide.active;
				}

				oldAide = aide;
				if (oldAide.valid && !oldAide.active) {
					oldAide.active = true;
				}
				context.cacheService.PutAide (oldAide.name, oldAide);
			} else {
				if (oldAide.valid && !oldAide.active) {
					oldAide.active = true;
				}
				// Otherwise the cached record stays and only gains stats it did not know yet (-1).
				// When a post was read, that post is taken over and nextAlarm is reset, so a
				// freshly assigned post can alarm at once.
				for (int i = 0; i < 6; i++) {
					if (oldAide.stat [i] == -1 && aide.stat [i] >= 0) {
						oldAide.stat [i] = aide.stat [i];
					}
				}
				if (aide.post >= 0) {
					oldAide.post = aide.post;
					oldAide.nextAlarm = 0;
				}
			}

			StringBuilder status = new StringBuilder();
			status.Append("부관: ");
			status.Append(oldAide.name);
			status.Append("(");
			for (int i = 0; i < 3; i++) {
				if (i > 0) {
					status.Append("/");
				}
				// Levels are padded to width 2 and stats to width 3, with "?" for unknown; the
				// current post is marked with "*", and days are shown only for stats below 100.
				status.Append(oldAide.level[i].ToString().PadLeft(2));
			}
			status.Append(")\r\n담당: ");
			for (int i = 0; i < 6; i++) {
				if (i > 0) {
					status.Append(' ');
				}
				status.Append(i == oldAide.post ? '*' : ' ');
				status.Append(Aide.postNames[i][0]);
			}
			status.Append("\r\n스탯: ");
			for (int i = 0; i < 6; i++) {
				if (i > 0) {
					status.Append(' ');
				}
				if (oldAide.stat[i] >= 0) {
					status.Append(oldAide.stat[i].ToString().PadLeft(3));
				} else {
					status.Append("  ?");
				}
			}
			status.Append("\r\n항해: ");
			for (int i = 0; i < 6; i++) {
				if (i > 0) {
					status.Append(' ');
				}
				if (oldAide.stat[i] < 100) {
					status.Append(oldAide.days[i].ToString().PadLeft(3));
				} else {
					status.Append("  -");
				}
			}
			agentForm.ShowMessage(status.ToString());
		}

		/// <summary>
		/// Caches each listed discovery that is new or whose reported flag changed, and reports how
		/// many changed.
		/// </summary>
		internal void UpdateDiscoveryList(Bitmap bitmap) {
			List<UserDiscovery> discoveryList = agentService.GetDiscoveryList(bitmap);
			if (discoveryList == null) {
				return;
			}

			List<UserDiscovery> updated = new List<UserDiscovery>();
			foreach (UserDiscovery ud in discoveryList) {
				UserDiscovery discovery = context.cacheService.GetDiscovery(ud.name);
				if (discovery == null || (discovery.reported != ud.reported)) {
					context.cacheService.PutDiscovery(ud.name, ud);
					updated.Add(ud);
				}
			}
			if (updated.Count > 0) {
				SetStatus(updated.Count + "개의 발견물 갱신");
			}
		}

		/// <summary>
		/// Files marque and pirate characters from a search result under the sea area of the own
		/// location. The location must be less than 60000 ms old and must map to a sea area; the
		/// status bar names the count and area only when the server accepts the list.
		/// </summary>
		public void UpdateUserList(Bitmap bitmap) {
			List<User> userList = agentService.GetUserList(bitmap);
			List<User> newUserList = new List<User>();
			foreach (User user in userList) {
				if (user.type == User.TYPE_MARQUE || user.type == User.TYPE_PIRATE) {
					newUserList.Add(user);
				}
			}
			if (newUserList.Count == 0) {
				return;
			}

			NaviPoint point = context.mapService.myLocation;
			if (currentTimeMills - point.time > 60000) {
				SetStatus("위치 정보 만기");
				return;
			}

			SeaArea seaArea = agentService.GetSeaArea(point.x, point.y);
			if (seaArea == null) {
				SetStatus("해역 판단 불가");
				return;
			}

			if (context.pirateService.AddIntoServer(seaArea, newUserList)) {
				SetStatus("해적 "+ newUserList.Count + "명, " + seaArea.name);
			}
		}

		public City SearchCityInfo(string cityName, bool showBrowser) {
			City city;
			if (cityName != null) {
				city = agentService.GetCityByName(cityName, false);
				if (city != null) {
					agentService.userStatus.targetCity = city;
					context.ddeService.Put("현재도시", city.name);
					todoForm.ShowTodo(city.name);
				}
			} else {
				agentForm.ShowMainControl();
				UpdateUserStatus(null, Client.Empty, false);
				city = agentService.userStatus.targetCity;
			}

			if (city != null) {
				ShowLocation(city.x, city.y, true);
				if (option.serverId > 0) {
					PriceResult result = agentService.GetPriceList(city);
					if (result != null) {
						// Drops the 3-character prefix from the server's status text before
						// showing it.
						if (result.status != null && result.status.StartsWith("지금 ")) {
							result.status = result.status.Substring(3);
						}
						priceForm.SetPriceList(result);
					} else {
						priceForm.SetStatus("서버 에러");
					}
				} else {
					priceForm.SetStatus("서버 미설정");
				}

				if (showBrowser) {
					browserForm.Navigate(city.GetURL());
				}
			}
			return city;
		}

		/// <summary>
		/// Searches the guide for the quest shown in the game by filling the keyword box and
		/// calling SearchKeyword.
		/// </summary>
		public void SearchQuest() {
			agentForm.ShowMainControl();
			String questName = agentService.GetQuestName(null);
			if (questName == null) {
				SetStatus("퀘스트 인식 불가");
				return;
			}
			agentForm.mainControl.textBoxKeyword.Text = "퀘 " + questName;
			SearchKeyword();
		}

		/// <summary>
		/// An empty keyword opens the guide's home page; otherwise it posts a search query built
		/// from the keyword.
		/// </summary>
		public void SearchKeyword() {
			agentForm.ShowMainControl();
			if (agentForm.mainControl.textBoxKeyword.Text.Length == 0) {
				browserForm.Navigate(GuideService.DHOGuideUrl + "/");
				return;
			}
			QueryStringBuilder qs = new QueryStringBuilder();
			qs.Append("mid=home&act=info_search");
			qs.Append("is_keyword", agentForm.mainControl.textBoxKeyword.Text);
			browserForm.Navigate(GuideService.DHOGuideUrl + "/", qs.ToString(), true);
		}

		/// <summary>
		/// Records alliance data from the invest dialog. The updated flag on the Investment makes
		/// this happen once per record, not once per pass.
		/// </summary>
		public void UpdateInvestDialog(Bitmap bitmap, bool commit) {
			Investment investment = agentService.UpdateInvestDialogInfo(bitmap);
			if (investment == null) {
				return;
			}
			if (!investment.updated) {
				context.cityService.UpdateCity(investment.city, investment.ally);
				investment.updated = true;
				SetStatus("동맹항 정보 입력");
			}
		}

		/// <summary>
		/// Shows the investment read from the window and records alliance data once. With commit
		/// set and complete data, it submits through the guide service: result 1 means stored and 0
		/// means unchanged. On any other result, or when the service is disabled, it opens the
		/// investment page in the browser instead. Every submit path marks the record as committed.
		/// </summary>
		public void UpdateInvestment(Bitmap bitmap, bool commit) {
			Investment investment = agentService.UpdateInvestmentInfo(bitmap);
			if (investment == null) {
				SetStatus("투자 정보 인식 불가");
				return;
			}
			agentForm.SetInvestment(investment);
			if (!investment.updated) {
				context.cityService.UpdateCity(investment.city, investment.ally);
				investment.updated = true;
				SetStatus("동맹항 정보 입력");
			}
			if (commit) {
				if (investment.IsComplete()) {
					if (context.guideService.enabled) {
						int result = context.guideService.Invest(investment);
						if (result == 1) {
							investment.committed = true;
							SetStatus("투자 정보 입력 성공");
						} else if (result == 0) {
							investment.committed = true;
							SetStatus("투자 정보 변화 없음");
						} else {
							if (commit) {
								investment.committed = true;
								browserForm.Navigate(investment.GetURL());
							}
						}
					} else {
						if (commit) {
							investment.committed = true;
							browserForm.Navigate(investment.GetURL());
						}
					}
				}
			}
		}

		/// <summary>
		/// Switches to en-US and flips the log level between info and debug. While a client is
		/// found, it captures a frame, saves it with SaveImage and runs the user-list parser on it
		/// before opening the log window.
		/// </summary>
		public void ShowDebug() {
			Localization("en-US");
			if (Logger.IsDebug()) {
				Logger.SetLevel(Logger.LEVEL_INFO);
			} else {
				Logger.SetLevel(Logger.LEVEL_DEBUG);
			}

			Client client = context.clientService.CheckClient();
			if (client == null) {
				logForm.Show();
				return;
			}
			Size size = context.clientService.client.size;
			SetStatus("DHO client " + size.Width + "x" + size.Height);

			Bitmap bitmap = context.clientService.CaptureBitmap();
			Graphics g = Graphics.FromImage(bitmap);
			agentService.SaveImage(bitmap);
			context.agentService.GetUserList(bitmap);
			g.Dispose();
			logForm.Show();
		}

		/// <summary>
		/// Maps a point on the map to a city, selects its land when valid, then runs the name-based
		/// search.
		/// </summary>
		internal void SearchCityInfo(Point point, bool showBrowser) {
			City city = agentService.GetCityByPoint(point.X, point.Y);
			if (city == null) {
				return;
			}
			agentForm.SetCityName(city.name);
			if (agentService.ValidLand(city.name)) {
				mapForm.SetLand(city.name);
			}

			SearchCityInfo(city.name, showBrowser);
		}

		/// <summary>
		/// The agent service returns -1 when the price window could not be read, 0 when nothing was
		/// entered, and otherwise the number of prices entered.
		/// </summary>
		internal void UpdatePrice(Bitmap bitmap, UserStatus location) {
			if (option.serverId == 0) {
				SetStatus("시세 입력 불가 - 서버 미설정");
				return;
			}
			int updated = agentService.UpdatePrice(bitmap, location);
			if (updated == -1) {
				SetStatus("시세 인식 불가");
				return;
			}
			if (updated > 0) {
				SetStatus(agentService.userStatus.GetCityName() + " " + updated + "개의 시세 입력");
			}
		}

		internal void Minimize() {
			if (minimized) {
				return;
			}

			minimized = true;
			minimizedAll = (Control.ModifierKeys == Keys.Shift);
			Notify(500, "Minimized", "Double Click to Restore", ToolTipIcon.Info);
			agentForm.Hide();
			if (minimizedAll) {
				mapForm.Hide();
				priceForm.Hide();
				todoForm.Hide();
			}
		}

		internal void Restore() {
			if (!minimized) {
				return;
			}

			minimized = false;
			agentForm.Show();
			if (minimizedAll) {
				if (mapForm.active) {
					mapForm.Show();
				}
				if (priceForm.active) {
					priceForm.Show();
				}
				if (todoForm.active) {
					todoForm.Show();
				}
			}
			agentForm.WindowState = FormWindowState.Normal;
		}

		/// <summary>
		/// Balloons are skipped when the user turned them off or shutdown has begun, since
		/// Terminate hides the tray icon.
		/// </summary>
		internal void Notify(int timeout, String title, String message, ToolTipIcon icon) {
			if (!option.showBalloonTip) {
				return;
			}
			if (terminating) {
				return;
			}
			// Alarms come from the update thread; the balloon is shown on the form's thread.
			if (agentForm.InvokeRequired) {
				agentForm.BeginInvoke(new DelegateUtils.Callback(() => Notify(timeout, title, message, icon)));
				return;
			}
			agentForm.notifyIcon1.ShowBalloonTip(timeout, title, message, icon);
		}

		/// <summary>
		/// Fetches pirate sightings for the given area, or for the current one when none is given.
		/// Returns false only when there is no area or no server result. An empty list gives an
		/// optional "none" balloon; otherwise there is one line per sighting, shown in a message
		/// box for SeaArea.All and in a warning balloon elsewhere.
		/// </summary>
		internal bool CheckPirate(SeaArea seaArea, bool notify) {
			if (seaArea == null) {
				seaArea = context.mapService.seaArea;
				if (seaArea == null) {
					return false;
				}
			}

			PirateResult result = context.pirateService.FetchFromServer(seaArea);
			if (result == null) {
				return false;
			}

			if (result.userList.Count == 0) {
				if (notify) {
					Notify(10000, seaArea.name, "해적 없음", ToolTipIcon.Info);
				}
				return true;
			}

			String title = seaArea.name;
			// An area with an empty name is titled with the server name instead.
			if (title == "") {
				title = context.agentService.GetServerName() + " 서버";
			}

			StringBuilder msg = new StringBuilder("해적 검색");
			// The buffer starts with a heading, so every sighting line is preceded by a line
			// break; the level is added only when above 0.
			foreach (User user in result.userList) {
				if (msg.Length > 0) {
					msg.Append("\r\n");
				}
				msg.Append(TimeUtils.GetTimeString(user.time, false));
				msg.Append("전 ");
				msg.Append(user.GetTypeString());
				msg.Append(" ");
				msg.Append(user.name);
				if (user.level[2] > 0) {
					msg.Append("(");
					msg.Append(user.level[2]);
					msg.Append(")");
				}
				if (user.seaArea != null && user.seaArea != "") {
					msg.Append(" - ");
					msg.Append(user.seaArea);
				}
			}

			if (seaArea == SeaArea.All) {
				MessageBox.Show(agentForm, msg.ToString(), title, MessageBoxButtons.OK);
			} else {
				Notify(10000, title, msg.ToString(), ToolTipIcon.Warning);
			}

			return true;
		}

		internal void InvalidateMap() {
			if (!mapForm.active) {
				return;
			}
			mapForm.mapControl.Invalidate();
		}

		internal void Navigate(string url) {
			browserForm.Navigate(url);
		}

		/// <summary>
		/// Works only under ClickOnce. A failed check is reported and stops there. Accepting an
		/// update calls Terminate without exiting, so the update form can run in this process.
		/// </summary>
		internal void CheckForUpdate() {
			if (ApplicationDeployment.IsNetworkDeployed) {
				ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
				UpdateCheckInfo update;
				try {
					update = ad.CheckForDetailedUpdate();
				} catch (Exception e) {
					Logger.Ignore (e);
					SetStatus ("업데이트 확인 실패");
					return;
				}

				if (update.UpdateAvailable) {
					String q = "버전 " + update.AvailableVersion.ToString () + "로 업그레이드 하시겠습니까?";
					DialogResult dr = MessageBox.Show (q, "확인", MessageBoxButtons.OKCancel);
					if (dr == DialogResult.OK) {
						Terminate (false);
						UpdateForm updateForm = new UpdateForm ();
						updateForm.Start (ad);
					}
				} else {
					SetStatus ("업데이트가 없음");
				}
			}
		}

		internal static string GetTodoFileName() {
			return GetDataFolder() + "\\todo.txt";
		}

		internal static string GetMapFileName(string name, string format) {
			// GDI+ opens the file itself, so the path takes the platform's separator.
			return Path.Combine(GetDataFolder(), name + "." + format);
		}

		internal static string GetDiscoveryFileName() {
			return GetDataFolder() + "\\discovery.txt";
		}

		internal static string GetAideFileName() {
			return GetDataFolder() + "\\aide.txt";
		}

		internal static string GetIniFileName() {
			return GetDataFolder() + "\\DHOAgent.ini";
		}

		internal static string GetFontCacheFileName() {
			return GetDataFolder() + "\\font.txt";
		}

		internal static string GetFontCacheFileNameUWO() {
			return GetDataFolder() + "\\font-en.txt";
		}

		internal static string GetGuideAPIKeyFileName() {
			return GetDataFolder() + "\\dhoguide_key.txt";
		}

		/// <summary>
		/// Under ClickOnce, data files live in the deployment data directory; otherwise they sit
		/// beside the executable.
		/// </summary>
		internal static String GetDataFolder() {
			if (ApplicationDeployment.IsNetworkDeployed) {
				return ApplicationDeployment.CurrentDeployment.DataDirectory;
			}
			return Application.StartupPath;
		}

		internal static String GetProgramFolder() {
			return Application.StartupPath;
		}
		
		public static void Execute(String command, String argument) {
			// Quoted as one argument, so a path with spaces or a backslash (which Mono's command
			// line parser would drop) reaches the program as it is.
			ProcessStartInfo startInfo = new ProcessStartInfo(command, "\"" + argument + "\"");
			Process.Start(startInfo);
		}

		internal void OpenDataFolder() {
			AgentApplication.Execute("explorer.exe", AgentApplication.GetDataFolder());
		}

		internal void SetUserLocationList(List<UserLocation> userLocationList) {
			agentService.SetUserLocationListInternal(userLocationList);
			mapForm.listBoxUser.DataSource = userLocationList;
			this.InvalidateMap();
		}

		internal void ClearUserList() {
			context.rpcService.Clear();
		}

		internal static void Localization(String culture) {
			CultureInfo lang = new CultureInfo(culture);
			Thread.CurrentThread.CurrentCulture = lang;
			Thread.CurrentThread.CurrentUICulture = lang;
		}

		internal void LocationServiceConnectionFailed() {
			Notify(1000, "Share Location", "Connection failed", ToolTipIcon.Error);
			mapForm.OnConnectionFailed();
		}

		internal void LocationServiceConnectionClosed() {
			Notify(1000, "Share Location", "Connection closed", ToolTipIcon.Error);
			mapForm.OnConnectionFailed();
		}

		internal void CreateShortcut() {
			ApplicationDeploymentUtils.CreateDesktopShortcut(true);
		}

		/// <summary>
		/// Downloads the land-map archive into the data folder and extracts it there, overwriting
		/// files that already exist.
		/// </summary>
		internal void DownloadLandMaps() {
			const String LAND_MAPS_URL = "http://download.example/dhoagent/publish/land.zip";
			String zipFile = GetDataFolder() + "/land.zip";
			String targetDir = GetDataFolder() + "/";
			HttpUtils.Download(LAND_MAPS_URL, zipFile);

			String baseDir = Path.GetFullPath(targetDir);
			using (ZipFile zf = new ZipFile(zipFile)) {
				foreach (ZipEntry entry in zf) {
					// Each entry's full path is resolved, and entries that would land outside the
					// data folder are skipped.
					String path = Path.GetFullPath(Path.Combine(baseDir, entry.Name));
					if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
						continue;
					}
					if (entry.IsDirectory) {
						Directory.CreateDirectory(path);
						continue;
					}
					// Entries that are neither directories nor files are ignored; the parent
					// directory is created before each file is written.
					if (!entry.IsFile) {
						continue;
					}
					Directory.CreateDirectory(Path.GetDirectoryName(path));
					using (Stream input = zf.GetInputStream(entry))
					using (FileStream output = File.Create(path)) {
						input.CopyTo(output);
					}
				}
			}
		}

		internal List<TodoEntry> GetTodoList() {
			return todoForm.GetTodoList();
		}

		/// <summary>
		/// Centres the map on the point; the share argument is not read.
		/// </summary>
		internal void ShowLocation(int x, int y, bool share) {
			mapForm.SetCenterPoint(x, y);
		}

		internal void PlaySound() {
			UnmanagedMemoryStream stream = Resources.Alarm;
			System.Media.SoundPlayer player = new System.Media.SoundPlayer(stream);
			player.Play();
		}

		internal void ShowMainControl() {
			agentForm.ShowMainControl();
		}

		internal void ShowTodo(string name) {
			todoForm.ShowTodo(name);
		}

		internal void SearchItemInfo(string name) {
			priceForm.ListByItem(name);
		}

		/// <summary>
		/// Writes one "value=x,y" line per memo in the system default encoding, replacing the file.
		/// </summary>
		internal void SaveMapMemo(string fileName, List<MapMemo> memoList) {
			using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default)) {
				foreach (MapMemo memo in memoList) {
					StringBuilder sb = new StringBuilder();
					sb.Append(memo.value);
					sb.Append('=');
					sb.Append(memo.x);
					sb.Append(',');
					sb.Append(memo.y);
					sw.WriteLine(sb.ToString());
				}
			}
		}

		/// <summary>
		/// Parses map memo lines of the form "name=x,y;x,y,x2,y2". "A=10,20;30,40,50,60" yields two
		/// memos named A, the second with a second corner. A "#color=" line sets the colour for the
		/// memos after it, and other "#" lines are skipped.
		/// </summary>
		internal List<MapMemo> LoadMapMemo(string fileName) {
			Color color = Color.Empty;
			try {
				List<MapMemo> poiList = new List<MapMemo>();
				using (StreamReader sr = new StreamReader(fileName, Encoding.Default)) {
					string line;
					while ((line = sr.ReadLine()) != null) {
						if (line.Length == 0) {
							continue;
						}
						if (line[0] == '#') {
							if (line.ToLower().StartsWith("#color=")) {
								String value = line.Substring(7);
								color = ColorUtils.Parse(value);
							}
						} else {
							int pos = line.IndexOf('=');
							if (pos >= 0) {
								String name = line.Substring(0, pos).Trim();
								String[] points = StringUtils.Split(line.Substring(pos + 1), StringUtils.DELIMITER_SEMICOLON);
								foreach (String point in points) {
									String[] xy = StringUtils.Split(point.Trim(), StringUtils.DELIMITER_COMMA);
									// Points with a field count other than 2 or 4, or with a
									// number that will not parse, are dropped one by one; any
									// other error, such as a missing file, makes the whole call
									// return null.
									if (xy.Length != 2 && xy.Length != 4) {
										continue;
									}
									MapMemo poi = new MapMemo();
									try {
										poi.x = int.Parse(xy[0].Trim());
										poi.y = int.Parse(xy[1].Trim());
										if (xy.Length == 4) {
											poi.x2 = int.Parse(xy[2].Trim());
											poi.y2 = int.Parse(xy[3].Trim());
										}
									} catch (FormatException e) {
										Logger.Ignore(e);
										continue;
									}
									poi.color = color;
									poi.value = name;
									poiList.Add(poi);
								}
							}
						}
					}
					sr.Close();
				}
				return poiList;
			} catch (Exception e) {
				Logger.Ignore(e);
				return null;
			}
		}

		/// <summary>
		/// Reads "name,flag" lines, where the flag counts as reported only when it equals "true"
		/// ignoring case. A read error stops the loop, but entries read before it are still cached.
		/// </summary>
		internal void LoadDiscoveryList(string fileName) {
			List<UserDiscovery> discoveryList = new List<UserDiscovery>();
			try {
				using (StreamReader sr = new StreamReader(fileName, Encoding.Default)) {
					string line;
					while ((line = sr.ReadLine()) != null) {
						if (line.Length == 0 || line[0] == '#') {
							continue;
						}
						String[] fields = StringUtils.Split(line, StringUtils.DELIMITER_COMMA);
						if (fields .Length == 2) {
							UserDiscovery entry = new UserDiscovery ();
							entry.name = fields [0];
							entry.reported = fields [1].ToLower ().Equals ("true");
							discoveryList.Add (entry);
						}
					}
				}
			} catch (Exception e) {
				Logger.Ignore(e);
			}

			foreach (UserDiscovery entry in discoveryList) {
				context.cacheService.PutDiscovery (entry.name, entry);
			}
			Logger.Info("Loaded " + discoveryList.Count + " discoveries");
		}

		/// <summary>
		/// A null list means the whole discovery cache. The bool is appended as True or False,
		/// which the loader's lower-casing reads back correctly.
		/// </summary>
		internal void SaveDiscoveryList(string fileName, List<UserDiscovery> discoveryList) {
			if (discoveryList == null) {
				discoveryList = context.cacheService.GetDiscoveryList();
			}
			using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default)) {
				foreach (UserDiscovery entry in discoveryList) {
					StringBuilder sb = new StringBuilder();
					sb.Append(entry.name);
					sb.Append(',');
					sb.Append(entry.reported);
					sw.WriteLine(sb.ToString());
				}
			}
		}

		/// <summary>
		/// Exports the cached discoveries to a CSV file chosen by the user, in the same format as
		/// the data file.
		/// </summary>
		internal void SaveDiscoveryList() {
			List<UserDiscovery> discoveryList = context.cacheService.GetDiscoveryList();
			if (discoveryList.Count == 0) {
				SetStatus("발견물 없음");
				return;
			}
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "CSV files|*.csv";
			dlg.DefaultExt = "csv";
			DialogResult result = dlg.ShowDialog();
			if (result != DialogResult.OK) {
				dlg.Dispose();
				return;
			}

			SaveDiscoveryList(dlg.FileName, discoveryList);
			dlg.Dispose();
			SetStatus(discoveryList.Count + "개의 발견물 저장");
		}

		/// <summary>
		/// Builds a guide URL path for every cached discovery the Discovery table knows and does
		/// not mark as duplicated, and hands the list to the browser form. Unknown names are logged
		/// and skipped.
		/// </summary>
		internal void UpdateDiscoveryList() {
			List<string> urls = new List<string>();
			List<UserDiscovery> discoveryList = context.cacheService.GetDiscoveryList();
			foreach (UserDiscovery entry in discoveryList) {
				Discovery discovery = Discovery.ValueOf(entry.name);
				if (discovery == null) {
					Logger.Error("Unknown Discovery: " + entry.name);
					continue;
				}
				if (discovery.duplicated) {
					continue;
				}
				String url = "/exec/run/done/" + discovery.infoCode;
				urls.Add(url);
			}
			browserForm.SetUrlList(urls);
			browserForm.Show();
		}

		public void SetMyLocation(int x, int y, bool addHistory) {
			bool invalidate = false;

			if (x >= 0 && y >= 0 && context.mapService.SetMyLocation(x, y, addHistory)) {
				SeaArea seaArea = context.agentService.GetSeaArea(x, y);
				if (seaArea != null) {
					if (context.mapService.seaArea == null || seaArea.name != context.mapService.seaArea.name) {
						CheckPirate(seaArea, false);
						CheckTodo(seaArea.name);
					}
					context.mapService.seaArea = seaArea;
				}
				invalidate = true;
			}
			if (context.shareMyLocation) {
				if (myLocateUpdateTime == 0 || (currentTimeMills - myLocateUpdateTime) >= context.locationService.interval) {
					PointF future = context.mapService.GetFuture();
					context.channelService.RequestLocation(x, y, future.X, future.Y);
					invalidate = true;
					myLocateUpdateTime = currentTimeMills;
				}
			}
			if (invalidate) {
				context.mapService.Invalidate();
			}
		}

		/// <summary>
		/// Lines need exactly 11 fields: name, post, three levels and six day counters. Stats are
		/// not stored, so they stay at the Aide defaults until an aide window is read. Aides loaded
		/// here are marked valid, and a number that will not parse ends the read while keeping the
		/// earlier aides.
		/// </summary>
		internal void LoadAideList(string fileName) {
			List<Aide> aideList = new List<Aide>();
			try {
				using (StreamReader sr = new StreamReader(fileName, Encoding.Default)) {
					string line;
					while ((line = sr.ReadLine()) != null) {
						if (line.Length == 0 || line[0] == '#') {
							continue;
						}
						String[] fields = StringUtils.Split(line, StringUtils.DELIMITER_COMMA);
						if (fields.Length == 11) {
							Aide aide = new Aide ();
							aide.valid = true;
							aide.name = fields [0];
							aide.post = int.Parse (fields [1]);
							for (int i = 0; i < 3; i++) {
								aide.level [i] = int.Parse (fields [i + 2]);
							}
							for (int i = 0; i < 6; i++) {
								aide.days [i] = int.Parse (fields [i + 5]);
							}
							aideList.Add (aide);
						}
					}
				}
			} catch (Exception e) {
				Logger.Ignore(e);
			}

			foreach (Aide aide in aideList) {
				context.cacheService.PutAide (aide.name, aide);
			}
			Logger.Info("Loaded " + aideList.Count + " aides");
		}

		/// <summary>
		/// The header line starts with "#" so the loader skips it; only valid aides are written, in
		/// the same 11-field order the loader expects.
		/// </summary>
		internal void SaveAideList(string fileName, List<Aide> aideList) {
			if (aideList == null) {
				aideList = context.cacheService.GetAideList();
			}
			using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default)) {
				sw.WriteLine("#이름,담당,모렙,상렙,군렙,항해,감시,회계,창당,부함,선의");
				foreach (Aide aide in aideList) {
					if (!aide.valid) {
						continue;
					}
					StringBuilder sb = new StringBuilder();
					sb.Append(aide.name);
					sb.Append(',');
					sb.Append(aide.post);
					for (int i = 0; i < 3; i++) {
						sb.Append(',');
						sb.Append(aide.level[i]);
					}
					for (int i = 0; i < 6; i++) {
						sb.Append(',');
						sb.Append(aide.days[i]);
					}
					sw.WriteLine(sb.ToString());
				}
			}
		}

		internal void ShowAideStatus() {
			AideForm f = new AideForm();
			f.ShowDialog(agentForm);
		}

		internal void SetMapStatus(String status) {
			mapForm.SetStatus(status);
		}

		/// <summary>
		/// Shows the server's reply to a user-status request in a plain message box.
		/// </summary>
		internal void ReceivedUserStatusResult(UserStatusResult result) {
			MessageBox.Show(result.ToString());
		}

		internal void AppendChannelLog(string line) {
			mapForm.AppendChannelLog(line);
		}
	}
}
