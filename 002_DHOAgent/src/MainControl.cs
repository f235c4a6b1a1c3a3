/*
 * Builds the main toolbar panel and routes every button, menu item and key press to the shared
 * agent context, mostly to its application object. It also holds a small parser for user status
 * replies. The constructor does not set the context field, so it must be assigned before the user
 * can click anything, or every handler throws a NullReferenceException. The city combo box doubles
 * as a lookup box: Enter resolves the text as a land, a city or an item, and Ctrl+Space completes
 * a partial city name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DHOAgent
{
	public class MainControl : UserControl
	{
		internal AgentContext context;

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel2;
		internal TextBox textBoxKeyword;
		private Button buttonSearch;
		public Button buttonCity;
		internal ComboBox comboBoxCityName;
		private ToolStrip toolStrip1;
		internal ToolStripButton toolStripButtonStart;
		private ToolStripButton toolStripButtonMap;
		internal ToolStripButton toolStripButtonPrice;
		private ToolStripButton toolStripButtonTodo;
		private ToolStripButton toolStripButton1;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem questToolStripMenuItem;
		private ToolStripMenuItem investmentToolStripMenuItem;
		private ToolStripMenuItem pirateToolStripMenuItem;
		private ToolStripMenuItem sailingDaysToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem discoveryToolStripMenuItem;
		private ToolStripMenuItem aideToolStripMenuItem;
		private ToolStripMenuItem guildStoreToolStripMenuItem;

		public MainControl()
		{
			InitializeComponent();
		}

		private void toolStripButtonStart_Click(object sender, EventArgs e)
		{
			context.application.ToggleAutoUpdate();
		}

		private void toolStripButtonMap_Click(object sender, EventArgs e)
		{
			context.application.ToggleMapForm();
		}

		private void toolStripButtonPrice_Click(object sender, EventArgs e)
		{
			context.application.TogglePriceForm();
		}

		private void toolStripButtonTodo_Click(object sender, EventArgs e)
		{
			context.application.ToggleTodoForm();
		}

		private void toolStripButtonQuest_Click(object sender, EventArgs e)
		{
			context.application.SearchQuest();
		}

		private void toolStripButtonInvestment_Click(object sender, EventArgs e)
		{
			context.application.UpdateInvestment(null, true);
		}

		/// <summary>
		/// Keeps one entry per distinct name. Because the combo box is Sorted, the history shows in
		/// alphabetical order, not in lookup order.
		/// </summary>
		public void AddCityNameHistory(string name)
		{
			if (!comboBoxCityName.Items.Contains(name))
			{
				comboBoxCityName.Items.Add(name);
			}
		}

		/// <summary>
		/// Enter runs a chain of lookups on the typed text. The map moves to it if it is a known
		/// land, then a city lookup runs, and the text is tried as an item name or alias only when
		/// no city matches.
		/// </summary>
		private void textBoxCityName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				string cityName = comboBoxCityName.Text;
				if (context.agentService.ValidLand(cityName))
				{
					context.application.mapForm.SetLand(cityName);
				}
				City city = context.application.SearchCityInfo(cityName, false);
				if (city != null)
				{
					// Records the city's own name, which may differ from what was typed, so the
					// history holds the names the lookup returned.
					AddCityNameHistory(city.name);
				}
				else
				{
					Item item = Item.ValueOf(cityName);
					if (item != null)
					{
						// Passes the typed text rather than the item's name, so the search sees an
						// alias as it was written.
						context.application.SearchItemInfo(cityName);
					}
				}
				// Selecting all lets the next keystroke replace the query instead of appending to
				// it.
				comboBoxCityName.SelectAll();
				return;
			}
			// Equality with Keys.Control means Ctrl alone, so Ctrl+Shift+Space does not complete.
			if (e.KeyCode == Keys.Space && Control.ModifierKeys == Keys.Control)
			{
				string text = comboBoxCityName.Text;
				// With two or more characters the key press is swallowed whether or not a city is
				// found. Shorter text is left untouched and the key is not suppressed.
				if (text.Length >= 2)
				{
					City found = context.agentService.SearchCityName(text);
					if (found != null)
					{
						// Setting Text raises TextChanged, so the agent form is also told about
						// the completed name.
						comboBoxCityName.Text = found.name;
					}
					e.SuppressKeyPress = true;
				}
			}
		}

		private void textBoxKeyword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				context.application.SearchKeyword();
				textBoxKeyword.SelectAll();
			}
		}

		private void buttonInfo_Click(object sender, EventArgs e)
		{
			context.application.SearchCityInfo(comboBoxCityName.Text, true);
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			context.application.SearchKeyword();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// The point is relative to the toolbar, so the main context menu opens at the
			// toolbar's top-left corner.
			context.agentForm.contextMenuStripMain.Show(toolStrip1, Point.Empty);
		}

		private void comboBoxCityName_TextChanged(object sender, EventArgs e)
		{
			context.agentForm.CityNameUpdated();
		}

		private void questToolStripMenuItem_Click(object sender, EventArgs e)
		{
			context.application.SearchQuest();
		}

		private void investmentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			context.application.UpdateInvestment(null, true);
		}

		private void pirateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			context.application.CheckPirate(SeaArea.All, true);
		}

		private void sailingDaysToolStripMenuItem_Click(object sender, EventArgs e)
		{
			context.agentForm.ShowAlarmControl();
		}

		private void discoveryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			context.application.SaveDiscoveryList();
		}

		private void aideToolStripMenuItem_Click(object sender, EventArgs e)
		{
			context.application.ShowAideStatus();
		}

		private void guildStoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the guild store page for the server chosen in the options, passing its id as a
			// query parameter.
			context.application.Navigate("http://agent-host.example/app/guild_store_list.php?server_id=" + context.option.serverId);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a two-by-two table above the toolbar: the city button and combo box on the
		/// first row, the search button and keyword box on the second. The toolbar's drop-down
		/// holds the seven extra menu items. Texts, sizes and images come from the control's
		/// resource file.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainControl));
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.textBoxKeyword = new TextBox();
			this.buttonSearch = new Button();
			this.buttonCity = new Button();
			this.comboBoxCityName = new ComboBox();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButtonStart = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripButtonMap = new ToolStripButton();
			this.toolStripButtonPrice = new ToolStripButton();
			this.toolStripButtonTodo = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.questToolStripMenuItem = new ToolStripMenuItem();
			this.investmentToolStripMenuItem = new ToolStripMenuItem();
			this.pirateToolStripMenuItem = new ToolStripMenuItem();
			this.sailingDaysToolStripMenuItem = new ToolStripMenuItem();
			this.discoveryToolStripMenuItem = new ToolStripMenuItem();
			this.aideToolStripMenuItem = new ToolStripMenuItem();
			this.guildStoreToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripButton1 = new ToolStripButton();
			this.tableLayoutPanel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AccessibleDescription = null;
			this.tableLayoutPanel2.AccessibleName = null;
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.BackgroundImage = null;
			this.tableLayoutPanel2.Controls.Add(this.textBoxKeyword, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.buttonSearch, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.buttonCity, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.comboBoxCityName, 1, 0);
			this.tableLayoutPanel2.Font = null;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// textBoxKeyword
			// 
			this.textBoxKeyword.AccessibleDescription = null;
			this.textBoxKeyword.AccessibleName = null;
			resources.ApplyResources(this.textBoxKeyword, "textBoxKeyword");
			this.textBoxKeyword.BackgroundImage = null;
			this.textBoxKeyword.Font = null;
			this.textBoxKeyword.Name = "textBoxKeyword";
			this.textBoxKeyword.KeyDown += new KeyEventHandler(this.textBoxKeyword_KeyDown);
			// 
			// buttonSearch
			// 
			this.buttonSearch.AccessibleDescription = null;
			this.buttonSearch.AccessibleName = null;
			resources.ApplyResources(this.buttonSearch, "buttonSearch");
			this.buttonSearch.BackgroundImage = null;
			this.buttonSearch.FlatAppearance.BorderColor = Color.Blue;
			this.buttonSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 192, 255);
			this.buttonSearch.Font = null;
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			// 
			// buttonCity
			// 
			this.buttonCity.AccessibleDescription = null;
			this.buttonCity.AccessibleName = null;
			resources.ApplyResources(this.buttonCity, "buttonCity");
			this.buttonCity.BackgroundImage = null;
			this.buttonCity.Font = null;
			this.buttonCity.Name = "buttonCity";
			this.buttonCity.UseVisualStyleBackColor = true;
			this.buttonCity.Click += new EventHandler(this.buttonInfo_Click);
			// 
			// comboBoxCityName
			// 
			this.comboBoxCityName.AccessibleDescription = null;
			this.comboBoxCityName.AccessibleName = null;
			resources.ApplyResources(this.comboBoxCityName, "comboBoxCityName");
			this.comboBoxCityName.BackgroundImage = null;
			this.comboBoxCityName.Font = null;
			this.comboBoxCityName.FormattingEnabled = true;
			this.comboBoxCityName.Name = "comboBoxCityName";
			this.comboBoxCityName.Sorted = true;
			this.comboBoxCityName.KeyDown += new KeyEventHandler(this.textBoxCityName_KeyDown);
			this.comboBoxCityName.TextChanged += new EventHandler(this.comboBoxCityName_TextChanged);
			// 
			// toolStrip1
			// 
			this.toolStrip1.AccessibleDescription = null;
			this.toolStrip1.AccessibleName = null;
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.BackgroundImage = null;
			this.toolStrip1.Font = null;
			this.toolStrip1.GripMargin = new Padding(0);
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripButtonStart,
				this.toolStripSeparator1,
				this.toolStripButtonMap,
				this.toolStripButtonPrice,
				this.toolStripButtonTodo,
				this.toolStripSeparator2,
				this.toolStripDropDownButton1,
				this.toolStripSeparator3,
				this.toolStripButton1});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = ToolStripRenderMode.System;
			// 
			// toolStripButtonStart
			// 
			this.toolStripButtonStart.AccessibleDescription = null;
			this.toolStripButtonStart.AccessibleName = null;
			resources.ApplyResources(this.toolStripButtonStart, "toolStripButtonStart");
			this.toolStripButtonStart.BackgroundImage = null;
			this.toolStripButtonStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonStart.Image = DHOAgent.Properties.Resources.forward;
			this.toolStripButtonStart.Margin = new Padding(0, 1, 0, 1);
			this.toolStripButtonStart.Name = "toolStripButtonStart";
			this.toolStripButtonStart.Click += new EventHandler(this.toolStripButtonStart_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripButtonMap
			// 
			this.toolStripButtonMap.AccessibleDescription = null;
			this.toolStripButtonMap.AccessibleName = null;
			resources.ApplyResources(this.toolStripButtonMap, "toolStripButtonMap");
			this.toolStripButtonMap.BackgroundImage = null;
			this.toolStripButtonMap.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonMap.Margin = new Padding(0, 1, 0, 1);
			this.toolStripButtonMap.Name = "toolStripButtonMap";
			this.toolStripButtonMap.Click += new EventHandler(this.toolStripButtonMap_Click);
			// 
			// toolStripButtonPrice
			// 
			this.toolStripButtonPrice.AccessibleDescription = null;
			this.toolStripButtonPrice.AccessibleName = null;
			resources.ApplyResources(this.toolStripButtonPrice, "toolStripButtonPrice");
			this.toolStripButtonPrice.BackgroundImage = null;
			this.toolStripButtonPrice.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonPrice.Margin = new Padding(0, 1, 0, 1);
			this.toolStripButtonPrice.Name = "toolStripButtonPrice";
			this.toolStripButtonPrice.Click += new EventHandler(this.toolStripButtonPrice_Click);
			// 
			// toolStripButtonTodo
			// 
			this.toolStripButtonTodo.AccessibleDescription = null;
			this.toolStripButtonTodo.AccessibleName = null;
			resources.ApplyResources(this.toolStripButtonTodo, "toolStripButtonTodo");
			this.toolStripButtonTodo.BackgroundImage = null;
			this.toolStripButtonTodo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonTodo.Margin = new Padding(0, 1, 0, 1);
			this.toolStripButtonTodo.Name = "toolStripButtonTodo";
			this.toolStripButtonTodo.Click += new EventHandler(this.toolStripButtonTodo_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.AccessibleDescription = null;
			this.toolStripDropDownButton1.AccessibleName = null;
			resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
			this.toolStripDropDownButton1.BackgroundImage = null;
			this.toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
				this.questToolStripMenuItem,
				this.investmentToolStripMenuItem,
				this.pirateToolStripMenuItem,
				this.sailingDaysToolStripMenuItem,
				this.discoveryToolStripMenuItem,
				this.aideToolStripMenuItem,
				this.guildStoreToolStripMenuItem});
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.ShowDropDownArrow = false;
			// 
			// questToolStripMenuItem
			// 
			this.questToolStripMenuItem.AccessibleDescription = null;
			this.questToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.questToolStripMenuItem, "questToolStripMenuItem");
			this.questToolStripMenuItem.BackgroundImage = null;
			this.questToolStripMenuItem.Name = "questToolStripMenuItem";
			this.questToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.questToolStripMenuItem.Click += new EventHandler(this.questToolStripMenuItem_Click);
			// 
			// investmentToolStripMenuItem
			// 
			this.investmentToolStripMenuItem.AccessibleDescription = null;
			this.investmentToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.investmentToolStripMenuItem, "investmentToolStripMenuItem");
			this.investmentToolStripMenuItem.BackgroundImage = null;
			this.investmentToolStripMenuItem.Name = "investmentToolStripMenuItem";
			this.investmentToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.investmentToolStripMenuItem.Click += new EventHandler(this.investmentToolStripMenuItem_Click);
			// 
			// pirateToolStripMenuItem
			// 
			this.pirateToolStripMenuItem.AccessibleDescription = null;
			this.pirateToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.pirateToolStripMenuItem, "pirateToolStripMenuItem");
			this.pirateToolStripMenuItem.BackgroundImage = null;
			this.pirateToolStripMenuItem.Name = "pirateToolStripMenuItem";
			this.pirateToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.pirateToolStripMenuItem.Click += new EventHandler(this.pirateToolStripMenuItem_Click);
			// 
			// sailingDaysToolStripMenuItem
			// 
			this.sailingDaysToolStripMenuItem.AccessibleDescription = null;
			this.sailingDaysToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.sailingDaysToolStripMenuItem, "sailingDaysToolStripMenuItem");
			this.sailingDaysToolStripMenuItem.BackgroundImage = null;
			this.sailingDaysToolStripMenuItem.Name = "sailingDaysToolStripMenuItem";
			this.sailingDaysToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.sailingDaysToolStripMenuItem.Click += new EventHandler(this.sailingDaysToolStripMenuItem_Click);
			// 
			// discoveryToolStripMenuItem
			// 
			this.discoveryToolStripMenuItem.AccessibleDescription = null;
			this.discoveryToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.discoveryToolStripMenuItem, "discoveryToolStripMenuItem");
			this.discoveryToolStripMenuItem.BackgroundImage = null;
			this.discoveryToolStripMenuItem.Name = "discoveryToolStripMenuItem";
			this.discoveryToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.discoveryToolStripMenuItem.Click += new EventHandler(this.discoveryToolStripMenuItem_Click);
			// 
			// aideToolStripMenuItem
			// 
			this.aideToolStripMenuItem.AccessibleDescription = null;
			this.aideToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.aideToolStripMenuItem, "aideToolStripMenuItem");
			this.aideToolStripMenuItem.BackgroundImage = null;
			this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
			this.aideToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.aideToolStripMenuItem.Click += new EventHandler(this.aideToolStripMenuItem_Click);
			// 
			// guildStoreToolStripMenuItem
			// 
			this.guildStoreToolStripMenuItem.AccessibleDescription = null;
			this.guildStoreToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.guildStoreToolStripMenuItem, "guildStoreToolStripMenuItem");
			this.guildStoreToolStripMenuItem.BackgroundImage = null;
			this.guildStoreToolStripMenuItem.Name = "guildStoreToolStripMenuItem";
			this.guildStoreToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.guildStoreToolStripMenuItem.Click += new EventHandler(this.guildStoreToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.AccessibleDescription = null;
			this.toolStripButton1.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.BackgroundImage = null;
			this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			// 
			// MainControl
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.tableLayoutPanel2);
			this.Controls.Add(this.toolStrip1);
			this.Font = null;
			this.Name = "MainControl";
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// Holds the fields of a user status reply, each identified by a short key.
	/// </summary>
	public class UserStatusResult
	{
		public const string
		NAME_LOCATION = "LC",
		NAME_NAMES = "NM";

		public string location;
		public string names;

		/// <summary>
		/// Splits each line at its first '=', so a value may itself contain '='. Lines without '='
		/// and unknown keys are ignored, and a repeated key keeps its last value. For example,
		/// "LC=12,34" sets location to "12,34".
		/// </summary>
		public static UserStatusResult Parse(string[] lines)
		{
			UserStatusResult result = new UserStatusResult();
			foreach (string line in lines)
			{
				int index = line.IndexOf('=');
				if (index != -1)
				{
					string key = line.Substring(0, index);
					string value = line.Substring(index + 1);
					if (key == NAME_LOCATION)
					{
						result.location = value;
					}
					else if (key == NAME_NAMES)
					{
						result.names = value;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Emits one labeled CRLF-terminated line per non-null field, so a result with both fields
		/// null prints as an empty string.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			if (location != null)
			{
				builder.Append("위치: ");
				builder.Append(location);
				builder.Append("\r\n");
			}
			if (names != null)
			{
				builder.Append("함대: ");
				builder.Append(names);
				builder.Append("\r\n");
			}
			return builder.ToString();
		}
	}

}
