/*
 * Hosts the navigation window: a sea map (mapControl) and a land map (landControl) on tabs, a
 * shared-location channel tab and a status bar. Mouse handlers route panning and zoom to whichever
 * map control is visible, and the map's double-click action depends on the current mode, which key
 * presses on the tab control switch. Map choices, display options and memo files pass through here
 * to mapControl and to the services and application object held by the shared AgentContext.
 * Location sharing is switched on and off by ToggleShare, which keeps context.shareMyLocation, the
 * log tab and the connect button in step.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using DHOAgent.Domains;
using DHOAgent.Services;

namespace DHOAgent
{
	public partial class MapForm : Form
	{
		/// <summary>
		/// Values of the mode field; only one is active at a time, and MODE_NONE makes a
		/// double-click search for city information.
		/// </summary>
		public static readonly int MODE_NONE = 0;
		public static readonly int MODE_DRAW_LINE = 1;
		public static readonly int MODE_SEARCH_PIRATE = 2;
		public static readonly int MODE_SEA_AREA = 3;
		public static readonly int MODE_MEMO = 4;
		
		/*
		 * 필드 선언
		 */
		internal MapControl mapControl;

		/// <summary>
		/// Set by a left-button press and cleared on release or leave; dragX and dragY hold the
		/// last point a pan was applied from.
		/// </summary>
		bool drag;
		int dragX;
		int dragY;

		private AgentContext context;
		private FormListener formListener;

		/// <summary>
		/// Virtual-time milliseconds of the last forced status message; SetStatus uses it to hold
		/// back hover text for five seconds.
		/// </summary>
		private int statusUpdateTime;

		private int mode;
		private LocationService locationService;
		/// <summary>
		/// Running number used as the text of each new memo; it starts at 0 and is not reset when
		/// memos are loaded or cleared.
		/// </summary>
		private int memoCount;

		/// <summary>
		/// True between Show and Dispose; SetOptionSharpen only redraws while it is set.
		/// </summary>
		public bool active;
		/// <summary>
		/// Source of the localized connect and close captions that ToggleButton puts on the button.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager resources =new System.ComponentModel.ComponentResourceManager(typeof(MapForm));
		
		/**
		 * 폼 기초 함수들입니다.
		 */
		public MapForm(AgentContext context)
		{
			// context must be stored before ToggleButton runs, because ToggleButton reads
			// context.shareMyLocation.
			this.context = context;
			this.locationService = context.locationService;

			this.InitializeComponent();

			// Runs after InitializeComponent so the channel box, help text and button exist.
			this.ToggleButton();

			mapControl.context = context;

			// 메러캇 그룹에서 시작
			mapControl.SetCenterPoint(15785, 3204);

			this.formListener = new FormListener("Map", this, true, true);
			// The channel log tab stays hidden until ToggleShare turns sharing on.
			this.tabControlNavigation.TabPages.Remove(tabPageLog);
		}

		public void Show()
		{
			base.Show();
			// Restores the window if it was minimized, then re-centers the map on the player's own
			// location.
			this.WindowState = FormWindowState.Normal;
			this.active = true;
			mapControl.ViewMyLocation();
		}

		protected override void Dispose(bool disposing)
		{
			// Marks the form inactive and hides it without releasing its controls, so the same
			// instance and its map state come back on the next Show.
			this.active = false;
			this.Hide();
		}

		/**
		 * 특정 좌표로 중앙 좌표를 옮깁니다.
		 */
		public void SetCenterPoint(int x, int y)
		{
			mapControl.SetCenterPoint(x, y);
			mapControl.Invalidate();
		}
		
		/**
		 * 폼 리사이즈 후에 윈도우 크기를 다시 계산합니다.
		 */
		void MapForm_ResizeEnd(object sender, System.EventArgs e)
		{
			mapControl.Invalidate();
		}

		/**
		 * 마우스 드래깅 시작 시
		 */
		void mapBox_MouseDown(object sender, MouseEventArgs e)
		{
			// A click focuses the map as UserControl does on Windows, so the wheel, which goes to
			// the focused control, zooms it.
			((Control)sender).Focus();
			if (e.Button == MouseButtons.Left)
			{
				this.drag = true;
				this.dragX = e.X;
				this.dragY = e.Y;
			}
			else if (e.Button == MouseButtons.Right)
			{
				// The right button opens the context menu at the click point instead of starting a
				// drag.
				this.contextMenuStripMap.Show((Control)sender, e.Location);
			}
		}
		
		/**
		 * 마우스 드래깅 종료 시
		 */
		void mapBox_MouseUp(object sender, MouseEventArgs e)
		{
			// Only the release of a left-button drag counts; other buttons and releases without a
			// press are ignored.
			if (e.Button != MouseButtons.Left || !this.drag)
			{
				return;
			}
			this.drag = false;
			
			// 지도 공유일 경우 지도 변경 사항 전달
			if (context.shareMyLocation && this.shareMapToolStripMenuItem.Checked)
			{
				// The sea map's center is sent even when the drag panned the land map, since both
				// controls share these handlers.
				Point centerPoint = mapControl.GetCenterPoint();
				context.channelService.RequestMap(centerPoint.X, centerPoint.Y);
			}
		}
		
		
		/**
		 * 마우스 이동
		 */
		void mapBox_MouseMove(object sender, MouseEventArgs e)
		{
			// 드래깅 하고 있지 않으면
			if (!this.drag)
			{
				if (mapControl.Visible)
				{
					Point coord = mapControl.GetNaviPoint(e.X, e.Y);
					string naviPoint = coord.X + "," + coord.Y;
					if (landControl.landName != null)
					{
						naviPoint += " | " + landControl.landName;
					}

					// Not forced, so hover coordinates never replace a message forced within the
					// last five seconds.
					this.SetStatus(naviPoint, false); // 강제하지 않음
				}
				return;
			}
			// 드래깅 중일 때
			const int FACTOR = 10;
			// Moves under 10 pixels on both axes are ignored, and dragX/dragY are not updated, so
			// small moves add up until one axis reaches 10. Example: press at (100,100); (105,108)
			// does nothing; (112,100) pans by (-12, 0).
			if (Math.Abs(this.dragX - e.X) < FACTOR &&
			    Math.Abs(this.dragY - e.Y) < FACTOR)
			{
				return;
			}
			if (mapControl.Visible)
			{
				// A manual pan turns off always-follow, otherwise the next position update would
				// snap the view back.
				this.SetOptionMyLocationAlways(false);
				mapControl.MoveCenterPoint(this.dragX - e.X,
						+ this.dragY - e.Y);

				mapControl.Invalidate();
			}
			else
			{
				landControl.MovePoint(dragX - e.X, dragY - e.Y);
				landControl.Invalidate();
			}

			this.dragX = e.X;
			this.dragY = e.Y;

		}
		
		/**
		 * 화면안에서 이벤트가 발생했을 때 마우스 처리
		 */
		void mapBox_MouseLeave(object sender, System.EventArgs e)
		{
			this.drag = false;
		}
		
		/**
		 * 휠 회전 시
		 */
		void mapBox_MouseWheel(object sender, MouseEventArgs e)
		{
			if (mapControl.Visible)
			{
				// A delta of zero leaves the zoom unchanged but still redraws.
				if (e.Delta > 0)
				{
					mapControl.ZoomIn();
				}
				else if (e.Delta < 0)
				{
					mapControl.ZoomOut();
				}
				mapControl.Invalidate();		
			}
			else
			{
				if (e.Delta > 0)
				{
					landControl.ZoomIn();
				}
				else if (e.Delta < 0)
				{
					landControl.ZoomOut();
				}
				landControl.Invalidate();		
			}
		}
		
		/**
		 * 컨텍스트 메뉴 Zoom In
		 */
		void zoomInToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (mapControl.Visible)
			{
				mapControl.ZoomIn();
				mapControl.Invalidate();
			}
			else if (landControl.Visible)
			{
				landControl.ZoomIn();
				landControl.Invalidate();
			}
		}
		
		/**
		 * 컨텍스트 메뉴 Zoom Out
		 */
		void zoomOutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (mapControl.Visible)
			{
				mapControl.ZoomOut();
				mapControl.Invalidate();
			}
			else if (landControl.Visible)
			{
				landControl.ZoomOut();
				landControl.Invalidate();
			}
		}

		private void ChangeMap(String tag)
		{
			// Tag "0" becomes an empty string before ResetMap, so the default map item and key D0
			// pass an empty tag rather than "0".
			if (tag != null && tag.Equals("0"))
			{
				tag = "";
			}
			// ResetMap returning false is treated as a missing map file and leaves the current map
			// in place.
			if (!mapControl.ResetMap(tag))
			{
				MessageBox.Show("파일이 존재하지 않습니다.");
				return;
			}
			mapControl.Invalidate();
		}
		
		/**
		 * 지도 변경하기 - 국가별 영토로
		 */
		internal void ChangeMapNation()
		{
			// Nation maps need a configured server, so zero or negative ids stop here with a
			// status message.
			int serverId = context.option.serverId;
			if (serverId <= 0)
			{
				SetStatus("서버 미설정");
				return;
			}

			try
			{
				List<CityStatus> list = context.cityService.GetCityList();

				String ext;
				Bitmap mapPng;
				try
				{
					// The base map is tried as png, then as jpg; if neither loads, the method
					// returns without changing the map or showing a message.
					ext = "png";
					mapPng = new Bitmap(AgentApplication.GetMapFileName("map", ext));
				} catch (Exception ex)
				{
					Logger.Ignore(ex);
					try
					{
						ext = "jpg";
						mapPng = new Bitmap(AgentApplication.GetMapFileName("map", ext));
					} catch (Exception ex2)
					{
						Logger.Ignore(ex2);
						return;
					}
				}
				
				// Disposes the loaded base bitmap once the flags are drawn and the result is
				// saved.
				using (Bitmap normalMap = mapPng)
				{
					using (Graphics g = Graphics.FromImage(normalMap))
					{
						foreach (CityStatus cs in list)
						{
							Image flag = FlagParser.smallFlags[cs.ally];
							
							// Each flag is centered on its city by scaling navigation coordinates
							// to image pixels, multiplying before dividing to keep integer
							// precision. Example: an image half as wide as NaviWidth puts a city
							// at x 1000 on pixel 500, minus half the flag width.
							g.DrawImageUnscaled(flag, cs.city.x * mapPng.Width / MapService.NaviWidth - flag.Width / 2,
							                    cs.city.y * mapPng.Height / MapService.NaviHeight - flag.Height / 2,
							                    flag.Width, flag.Height);
						}
					}
					// Saved as map4 with the same extension as the base map, which ChangeMap("4")
					// then loads; key D4 later reloads this file without redrawing flags.
					normalMap.Save(AgentApplication.GetMapFileName("map4", ext));
				}
				this.ChangeMap("4");
			} catch (Exception ex)
			{
				// Any failure in the city list, drawing or saving is logged and swallowed, leaving
				// the current map shown.
				Logger.Ignore(ex);
			}
		}

		/**
		 * 컨텍스트 메뉴로 맵 변경
		 */
		void mapToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The designer gives these items Tag values "0" to "3"; the nation items use a
			// different handler.
			ChangeMap(((ToolStripMenuItem)sender).Tag.ToString());
		}
		
		/**
		 * 국가 영역으로 변경
		 */
		void mapAllyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ChangeMapNation();
		}

		/**
		 * 내 위치 표시 메뉴
		 */
		void myLocationGoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.tabControlNavigation.SelectedTab = this.tabPageNavigation;
			mapControl.ViewMyLocation();
			mapControl.Invalidate();
			this.contextMenuStripMap.Hide();
		}
		
		/**
		 * 샤프닝 효과 설정 및 다시 그리기
		 */
		internal void SetOptionSharpen(bool value)
		{
			// The chained assignment stores the option and sets the menu check mark to the same
			// value.
			this.optionSharpenToolStripMenuItem.Checked = context.option.mapSharpen = value;
			if (this.active)
			{
				mapControl.Invalidate();
			}
		}

		/**
		 * 항상 내 위치로 이동 설정
		 */
		void SetOptionMyLocationAlways(bool value)
		{
			// Sets the control flag and the menu check together; turning it on also jumps to the
			// player's location at once.
			mapControl.myLocationAlways = this.myLocationAlwaysToolStripMenuItem.Checked = value;
			if (mapControl.myLocationAlways)
			{
				// 내 위치를 센터로 변경
				mapControl.ViewMyLocation();
			}
		}
		
		/**
		 * 항상 내 위치로 이동 타임 발동
		 */
		void myLocationAlwaysToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// CheckOnClick has already flipped Checked before Click fires, so this reads the new
			// state.
			this.SetOptionMyLocationAlways(this.myLocationAlwaysToolStripMenuItem.Checked);
			mapControl.Invalidate();
			this.contextMenuStripMap.Hide();
		}

		/**
		 * 경로 모두 지우기
		 */
		void removeRoutesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show(this, "정말 지우시겠습니까?", "확인", MessageBoxButtons.YesNo);
			if (result == DialogResult.Yes)
			{
				// A null tag is what clears the drawn routes here; the confirmation above must be
				// answered Yes first.
				mapControl.ResetMap(null);
				mapControl.Invalidate();
			}
		}
		
		/**
		 * 영지 가져오기
		 */
		internal void SetLand(String landName)
		{
			this.landControl.Set(landName);
			this.landControl.Invalidate();
		}
		
		/**
		 * 지도 더블클릭 이벤트 처리 및 (따라가기, 검색 등)
		 */
		void mapBox1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// 지도 인식이 되지 않는 상황(지도없음)
			if (!mapControl.Inited())
			{
				return;
			}
			// 따라그리기
			if (this.mode == MODE_DRAW_LINE)
			{
				mapControl.DrawCustomLineTo(e.X, e.Y);
				mapControl.Invalidate();
			}
			// 해적검색
			else if (this.mode == MODE_SEARCH_PIRATE)
			{
				// Pirate lookup needs a server id; the sea area is found from the navigation point
				// under the cursor.
				if (context.option.serverId == 0)
				{
					SetStatus("서버 설정 필요");
					return;
				}
				
				Point p = mapControl.GetNaviPoint(e.X, e.Y);
				SeaArea seaArea = context.agentService.GetSeaArea(p.X, p.Y);
				if (seaArea == null)
				{
					SetStatus("해역 정보 없음");
					return;
				}
				// CheckPirate returning false is reported as a server error.
				if (!context.application.CheckPirate(seaArea, true))
				{
					SetStatus("서버 에러");
				}
			}
			// 해역정보
			else if (this.mode == MODE_SEA_AREA)
			{
				Point p = mapControl.GetNaviPoint(e.X, e.Y);
				SeaArea seaArea = context.agentService.GetSeaArea(p.X, p.Y);
				if (seaArea == null)
				{
					this.SetStatus("해역 정보 없음");
					return;
				}
				// Opens the to-do view for the area's name and also shows that name in the status
				// bar.
				context.application.ShowTodo(seaArea.name);
				
				this.SetStatus(seaArea.name);
			}
			else if (this.mode == MODE_MEMO)
			{
				Point p = mapControl.GetNaviPoint(e.X, e.Y);
				// 메모 넣기
				MapMemo naviMemo = new MapMemo();
				// Memos are labeled with increasing numbers, e.g. the third memo added in this
				// form's life gets "2".
				naviMemo.value = (memoCount++).ToString();
				naviMemo.x = p.X;
				naviMemo.y = p.Y;
				mapControl.AddMemo(naviMemo);
				
				mapControl.Invalidate();
			}
			else
			{
				// Holding Shift passes locationMode true to the city search.
				bool locationMode = (Control.ModifierKeys == Keys.Shift);
				context.application.SearchCityInfo(mapControl.GetNaviPoint(e.X, e.Y), locationMode);
			}
		}

		/**
		 * 추가 정보 오른쪽 설정 표시
		 */
		internal void SetOptionStatusOnRight(bool value)
		{
			context.option.mapStatusOnRight = value;
			this.statusOnRightToolStripMenuItem.Checked = value;
		}
		
		void statusOnRightToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each status-option click writes the new check state to the options and redraws; the
			// route option does not redraw.
			this.SetOptionStatusOnRight(this.statusOnRightToolStripMenuItem.Checked);
			mapControl.Invalidate();
		}
		
		/**
		 * 추가 정보 작은 폰트 표시 설정
		 */
		internal void SetOptionStatusSmallFont(bool value)
		{
			context.option.mapStatusSmallFont = value;
			this.statusSmallFontToolStripMenuItem.Checked = value;
		}
		
		void statusSmallFontToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.SetOptionStatusSmallFont(this.statusSmallFontToolStripMenuItem.Checked);
			mapControl.Invalidate();
		}

		internal void SetOptionShowRoutes(bool value)
		{
			context.option.mapShowRoutes = value;
			this.showRoutesToolStripMenuItem.Checked = value;
		}
		
		void showRoutesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.SetOptionShowRoutes(this.showRoutesToolStripMenuItem.Checked);
		}

		/**
		 * 바람세기 표시를 다시합니다.
		 */
		internal void SetWindState(int windState)
		{
			mapControl.SetWindState(windState);
		}

		public Point GetNaviPoint()
		{
			// Returns the sea map's current center in navigation coordinates, not a mouse
			// position.
			return this.mapControl.GetCenterPoint();
		}
		
		/**
		 * 탭 컨트롤러 키 다운
		 */
		void tabControl1_KeyDown(object sender, KeyEventArgs e)
		{
			// Keys only act while the sea map tab is visible; L, P, S and M each enter their mode,
			// or return to MODE_NONE when pressed again.
			if (this.mapControl.Visible)
			{
				// 선그리기
				if (e.KeyCode == Keys.L)
				{
					if (this.mode != MODE_DRAW_LINE)
					{
						this.mode = MODE_DRAW_LINE;
						this.mapControl.modeString = "선그리기";
					}
					else
					{
						this.mode = MODE_NONE;
					}
				}
				else if (e.KeyCode == Keys.P)
				{
					// 해적 검색 도우미
					if (this.mode != MODE_SEARCH_PIRATE)
					{
						this.mode = MODE_SEARCH_PIRATE;
						this.mapControl.modeString = "해적 검색";
					}
					else
					{
						this.mode = MODE_NONE;
					}
				}
				else if (e.KeyCode == Keys.S)
				{
					// 해역 정보 도우미
					if (this.mode != MODE_SEA_AREA)
					{
						this.mode = MODE_SEA_AREA;
						this.mapControl.modeString = "해역 정보";
					}
					else
					{
						this.mode = MODE_NONE;
					}
				}
				else if (e.KeyCode == Keys.M)
				{
					// 메모
					if (this.mode != MODE_MEMO)
					{
						this.mode = MODE_MEMO;
						this.mapControl.modeString = "메모";
					}
					else
					{
						this.mode = MODE_NONE;
					}
				}
				else if (e.KeyCode == Keys.N || e.KeyCode == Keys.A)
				{
					this.ChangeMapNation();
				}
				// ESC
				else if (e.KeyCode == Keys.Escape)
				{
					this.mode = MODE_NONE;
				}
				// 0 - 4
				else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D4)
				{
					this.ChangeMap((e.KeyCode - Keys.D0).ToString());
				}
				else if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Escape)
				{
					this.mode = MODE_NONE;
				}

				// Leaving every mode clears the pending line start and the mode label, so the next
				// line draw starts fresh.
				if (this.mode == MODE_NONE)
				{
					this.mapControl.lineFrom = Point.Empty;
					this.mapControl.modeString = null;
				}
				this.mapControl.Invalidate();
			}
		}


		internal void SetStatus(String text)
		{
			this.SetStatus(text, true);
		}

		internal void SetStatus(String text, bool force)
		{
			// 강제 표시 후 5초 동안은 일반 표시를 막음
			int now = TimeUtils.GetVirtualTimeMills();
			if (!force)
			{
				if (now - this.statusUpdateTime < 5000)
				{
					return;
				}
			}
			else
			{
				this.statusUpdateTime = now;
			}
			this.toolStripStatusLabel1.Text = text;
		}
		
		private void ToggleShare()
		{
			// When sharing is on, this call turns it off: the channel stops, the log tab is
			// removed and the button switches back.
			if (context.shareMyLocation) {
				context.channelService.Stop();
				this.tabControlNavigation.TabPages.Remove(tabPageLog);
				context.shareMyLocation = false;
				this.ToggleButton();
				return;
			}
			// On
			
			String channel = this.textBoxChannelName.Text.Trim().Replace(" ", "");
			if (!context.channelService.Start(channel)) {
				this.SetStatus("서버 에러");
				return;
			}
			
			SetChannelName(this.textBoxChannelName.Text);
			context.shareMyLocation = true;
			// The Contains check keeps repeated connects from adding the log tab twice.
			if (!this.tabControlNavigation.TabPages.Contains(this.tabPageLog))
			{
				this.tabControlNavigation.TabPages.Add(this.tabPageLog);
			}
			this.ToggleButton();
		}
		
		internal void OnConnectionFailed()
		{
			// Unlike ToggleShare, this does not stop the channel service or remove the log tab; it
			// only resets the flag and the button.
			context.shareMyLocation = false;
			this.ToggleButton();
		}
		
		void textBoxMyName_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter can only connect; it never disconnects.
			if (e.KeyCode == Keys.Return && !context.shareMyLocation)
			{
				this.ToggleShare();
			}
		}

		void buttonShare_Click(object sender, System.EventArgs e)
		{
			this.ToggleShare();
		}

		void openDataFolderToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		  	context.application.OpenDataFolder();
		}
		
		void optionSharpenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SetOptionSharpen(this.optionSharpenToolStripMenuItem.Checked);
		}
		
		void listBoxUser_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking empty space gives no selection, which is ignored; otherwise the map
			// centers on that user and its tab is shown.
			UserLocation user = (UserLocation) this.listBoxUser.SelectedItem;
			if (user == null)
			{
				return;
			}
			this.SetCenterPoint(user.x, user.y);
			this.tabControlNavigation.SelectedTab = tabPageNavigation;
		}
		
		void locationShareClearToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			context.application.ClearUserList();
		}
		
		private void ToggleButton()
		{
			if (context.shareMyLocation)
			{
				// While sharing, the channel name is read-only and the help text is hidden.
				this.textBoxChannelName.ReadOnly = true;
				this.textBoxHelp.Visible = false;
				this.buttonConnect.Text = (string)resources.GetObject("buttonClose.Text");
			}
			else
			{
				this.textBoxChannelName.ReadOnly = false;
				this.textBoxHelp.Visible = true;
				if (this.textBoxChannelName.Text != "") {
					this.buttonConnect.Text = (string)resources.GetObject("buttonConnect.Text");
				} else {
					this.buttonConnect.Text = (string)resources.GetObject("buttonConnect.Text");
				}
			}

		}
		
		void textBoxMyName_TextChanged(object sender, System.EventArgs e)
		{
			ToggleButton();
		}
		
		void connectPublicServerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (context.shareMyLocation)
			{
				return;
			}
			
			// Clears the channel name before toggling, and does nothing while already sharing.
			this.textBoxChannelName.Text = "";
			this.ToggleShare();
		}
		
		void clearUserListToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			context.application.ClearUserList();
		}

		/**
		 * 맵 복사
		 */
		void copyImageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Bitmap map = mapControl.map;
			// Locks the bitmap instance so the copy is serialized with any other code that locks
			// the same object.
			lock (map)
			{
				Clipboard.SetImage(map);
			}
		}
		
		void downloadLandMapToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			context.application.DownloadLandMaps();
		}

		void tabControlNavigation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		
		void memoOpenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Show the dialog and get result.
			DialogResult result = openFileDialog1.ShowDialog();
			if (result != DialogResult.OK)
			{
				return;
			}
			string[] files = openFileDialog1.FileNames;
			// Lists from every chosen file are merged and replace the current memos; files that
			// fail to parse are reported and skipped.
			List<MapMemo> combinedList = new List<MapMemo>();
			foreach (string file in files)
			{
				List<MapMemo> list = context.application.LoadMapMemo(file);
				if (list == null)
				{
					SetStatus("포맷 에러: " + file);
					continue;
				}
				combinedList.AddRange(list);
			}
			mapControl.SetMemoList(combinedList);
			SetStatus(combinedList.Count + "건의 메모");
		}
		
		void memoClearToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			mapControl.SetMemoList(null);	
		}
		
		void memoSaveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Show the dialog and get result.
			DialogResult result = saveFileDialog1.ShowDialog();
			if (result != DialogResult.OK)
			{
				return;
			}
			string fileName = saveFileDialog1.FileName;
			// Saves whatever memo list mapControl currently holds, including memos added by
			// double-click; before any memo or after Clear it holds none, and an empty file is saved.
			context.application.SaveMapMemo(fileName, mapControl.memoList ?? new List<MapMemo>());
		}
		
		void shareMapToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Stores the menu state in the context; the drag-release handler reads the menu item
			// itself.
			context.shareMap = this.shareMapToolStripMenuItem.Checked;
		}
		
		void userStatusToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			UserLocation item = (UserLocation) this.listBoxUser.SelectedItem;
			if (item == null)
			{
				return;
			}
			// Asks the channel for the status of the selected user, identified by userId.
			this.context.channelService.RequestStatus(item.userId);
		}

		public void AppendChannelLog(String line)
		{
			this.logControlChannel.Append(line);
		}

		void textBoxCommand_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				// Enter echoes the typed line into the channel log only in debug mode; in every
				// case the box is then cleared.
				if (Logger.IsDebug()) // TCP Debug
				{
					this.AppendChannelLog(this.textBoxCommand.Text);
				}
				this.textBoxCommand.Text = "";
			}
		}

		internal void SetChannelName(string name)
		{
			// Updates both the text box and the saved option so the name persists.
			this.textBoxChannelName.Text = name;
			context.option.channelName = name;
		}

		// 서버로 접속한다
		internal void Connect()
		{
			// Connects only with a non-empty channel name; if sharing is already on, the call
			// turns it off instead.
			if (this.textBoxChannelName.Text.Length > 0)
			{
				ToggleShare();
			}
		}
	}
}
