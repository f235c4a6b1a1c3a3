namespace DHOAgent
{
	partial class MapForm
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ContextMenuStrip contextMenuStripMap;
		private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mapToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mapDefaultToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem map1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem map2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem map3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem routesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeRoutesToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControlNavigation;
		private System.Windows.Forms.TabPage tabPageNavigation;
		private System.Windows.Forms.TabPage tabPageLand;
		private System.Windows.Forms.ToolStripMenuItem showRoutesToolStripMenuItem;
		private LandControl landControl;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.TabPage tabPageShare;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.TextBox textBoxChannelName;
		private System.Windows.Forms.ToolStripMenuItem myLocationGoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem myLocationAlwaysToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openDataFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionSharpenToolStripMenuItem;
		internal System.Windows.Forms.ListBox listBoxUser;
		private System.Windows.Forms.ToolStripMenuItem shareLocationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem downloadLandMapToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem miscToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusOnRightToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusSmallFontToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem memoToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem memoOpenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem memoClearToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem memoSaveToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem mapAllyToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem mapDefaultToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mapAlly2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem connectPublicServerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shareMapToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripUser;
		private System.Windows.Forms.ToolStripMenuItem userStatusToolStripMenuItem;
		private System.Windows.Forms.TextBox textBoxHelp;
		private System.Windows.Forms.TabPage tabPageLog;
		private System.Windows.Forms.TextBox textBoxCommand;
		private TeldefenLogControl logControlChannel;

		protected void DisposeReal(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapForm));
			this.contextMenuStripMap = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.myLocationGoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.myLocationAlwaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.routesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showRoutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeRoutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.copyImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionSharpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mapDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.map1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.map2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.map3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mapAllyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.openDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadLandMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shareLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shareMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusOnRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusSmallFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControlNavigation = new System.Windows.Forms.TabControl();
			this.tabPageNavigation = new System.Windows.Forms.TabPage();
			this.mapControl = new MapControl();
			this.tabPageLand = new System.Windows.Forms.TabPage();
			this.landControl = new LandControl();
			this.tabPageShare = new System.Windows.Forms.TabPage();
			this.textBoxHelp = new System.Windows.Forms.TextBox();
			this.listBoxUser = new System.Windows.Forms.ListBox();
			this.contextMenuStripUser = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.userStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.textBoxChannelName = new System.Windows.Forms.TextBox();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.tabPageLog = new System.Windows.Forms.TabPage();
			this.logControlChannel = new TeldefenLogControl();
			this.textBoxCommand = new System.Windows.Forms.TextBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.mapDefaultToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mapAlly2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.connectPublicServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.contextMenuStripMap.SuspendLayout();
			this.tabControlNavigation.SuspendLayout();
			this.tabPageNavigation.SuspendLayout();
			this.tabPageLand.SuspendLayout();
			this.tabPageShare.SuspendLayout();
			this.contextMenuStripUser.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.tabPageLog.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStripMap
			// 
			resources.ApplyResources(this.contextMenuStripMap, "contextMenuStripMap");
			this.contextMenuStripMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.myLocationGoToolStripMenuItem,
				this.myLocationAlwaysToolStripMenuItem,
				this.routesToolStripMenuItem,
				this.zoomToolStripMenuItem,
				this.mapToolStripMenuItem,
				this.memoToolStripMenuItem,
				this.shareLocationToolStripMenuItem,
				this.miscToolStripMenuItem});
			this.contextMenuStripMap.Name = "contextMenuStrip1";
			this.contextMenuStripMap.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuStripMap.ShowCheckMargin = true;
			this.contextMenuStripMap.ShowImageMargin = false;
			// 
			// myLocationGoToolStripMenuItem
			// 
			resources.ApplyResources(this.myLocationGoToolStripMenuItem, "myLocationGoToolStripMenuItem");
			this.myLocationGoToolStripMenuItem.Name = "myLocationGoToolStripMenuItem";
			this.myLocationGoToolStripMenuItem.Click += new System.EventHandler(this.myLocationGoToolStripMenuItem_Click);
			// 
			// myLocationAlwaysToolStripMenuItem
			// 
			resources.ApplyResources(this.myLocationAlwaysToolStripMenuItem, "myLocationAlwaysToolStripMenuItem");
			this.myLocationAlwaysToolStripMenuItem.CheckOnClick = true;
			this.myLocationAlwaysToolStripMenuItem.Name = "myLocationAlwaysToolStripMenuItem";
			this.myLocationAlwaysToolStripMenuItem.Click += new System.EventHandler(this.myLocationAlwaysToolStripMenuItem_Click);
			// 
			// routesToolStripMenuItem
			// 
			resources.ApplyResources(this.routesToolStripMenuItem, "routesToolStripMenuItem");
			this.routesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.showRoutesToolStripMenuItem,
				this.removeRoutesToolStripMenuItem,
				this.toolStripSeparator1,
				this.copyImageToolStripMenuItem});
			this.routesToolStripMenuItem.Name = "routesToolStripMenuItem";
			// 
			// showRoutesToolStripMenuItem
			// 
			resources.ApplyResources(this.showRoutesToolStripMenuItem, "showRoutesToolStripMenuItem");
			this.showRoutesToolStripMenuItem.CheckOnClick = true;
			this.showRoutesToolStripMenuItem.Name = "showRoutesToolStripMenuItem";
			this.showRoutesToolStripMenuItem.Click += new System.EventHandler(this.showRoutesToolStripMenuItem_Click);
			// 
			// removeRoutesToolStripMenuItem
			// 
			resources.ApplyResources(this.removeRoutesToolStripMenuItem, "removeRoutesToolStripMenuItem");
			this.removeRoutesToolStripMenuItem.Name = "removeRoutesToolStripMenuItem";
			this.removeRoutesToolStripMenuItem.Click += new System.EventHandler(this.removeRoutesToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// copyImageToolStripMenuItem
			// 
			resources.ApplyResources(this.copyImageToolStripMenuItem, "copyImageToolStripMenuItem");
			this.copyImageToolStripMenuItem.Name = "copyImageToolStripMenuItem";
			this.copyImageToolStripMenuItem.Click += new System.EventHandler(this.copyImageToolStripMenuItem_Click);
			// 
			// zoomToolStripMenuItem
			// 
			resources.ApplyResources(this.zoomToolStripMenuItem, "zoomToolStripMenuItem");
			this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.zoomInToolStripMenuItem,
				this.zoomOutToolStripMenuItem,
				this.optionSharpenToolStripMenuItem});
			this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			// 
			// zoomInToolStripMenuItem
			// 
			resources.ApplyResources(this.zoomInToolStripMenuItem, "zoomInToolStripMenuItem");
			this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
			this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
			// 
			// zoomOutToolStripMenuItem
			// 
			resources.ApplyResources(this.zoomOutToolStripMenuItem, "zoomOutToolStripMenuItem");
			this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
			this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
			// 
			// optionSharpenToolStripMenuItem
			// 
			resources.ApplyResources(this.optionSharpenToolStripMenuItem, "optionSharpenToolStripMenuItem");
			this.optionSharpenToolStripMenuItem.CheckOnClick = true;
			this.optionSharpenToolStripMenuItem.Name = "optionSharpenToolStripMenuItem";
			this.optionSharpenToolStripMenuItem.Click += new System.EventHandler(this.optionSharpenToolStripMenuItem_Click);
			// 
			// mapToolStripMenuItem
			// 
			resources.ApplyResources(this.mapToolStripMenuItem, "mapToolStripMenuItem");
			this.mapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mapDefaultToolStripMenuItem,
				this.map1ToolStripMenuItem,
				this.map2ToolStripMenuItem,
				this.map3ToolStripMenuItem,
				this.mapAllyToolStripMenuItem,
				this.toolStripSeparator2,
				this.openDataFolderToolStripMenuItem,
				this.downloadLandMapToolStripMenuItem});
			this.mapToolStripMenuItem.Name = "mapToolStripMenuItem";
			// 
			// mapDefaultToolStripMenuItem
			// 
			resources.ApplyResources(this.mapDefaultToolStripMenuItem, "mapDefaultToolStripMenuItem");
			this.mapDefaultToolStripMenuItem.Name = "mapDefaultToolStripMenuItem";
			this.mapDefaultToolStripMenuItem.Tag = "0";
			this.mapDefaultToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
			// 
			// map1ToolStripMenuItem
			// 
			resources.ApplyResources(this.map1ToolStripMenuItem, "map1ToolStripMenuItem");
			this.map1ToolStripMenuItem.Name = "map1ToolStripMenuItem";
			this.map1ToolStripMenuItem.Tag = "1";
			this.map1ToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
			// 
			// map2ToolStripMenuItem
			// 
			resources.ApplyResources(this.map2ToolStripMenuItem, "map2ToolStripMenuItem");
			this.map2ToolStripMenuItem.Name = "map2ToolStripMenuItem";
			this.map2ToolStripMenuItem.Tag = "2";
			this.map2ToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
			// 
			// map3ToolStripMenuItem
			// 
			resources.ApplyResources(this.map3ToolStripMenuItem, "map3ToolStripMenuItem");
			this.map3ToolStripMenuItem.Name = "map3ToolStripMenuItem";
			this.map3ToolStripMenuItem.Tag = "3";
			this.map3ToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
			// 
			// mapAllyToolStripMenuItem
			// 
			resources.ApplyResources(this.mapAllyToolStripMenuItem, "mapAllyToolStripMenuItem");
			this.mapAllyToolStripMenuItem.Name = "mapAllyToolStripMenuItem";
			this.mapAllyToolStripMenuItem.Click += new System.EventHandler(this.mapAllyToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// openDataFolderToolStripMenuItem
			// 
			resources.ApplyResources(this.openDataFolderToolStripMenuItem, "openDataFolderToolStripMenuItem");
			this.openDataFolderToolStripMenuItem.Name = "openDataFolderToolStripMenuItem";
			this.openDataFolderToolStripMenuItem.Click += new System.EventHandler(this.openDataFolderToolStripMenuItem_Click);
			// 
			// downloadLandMapToolStripMenuItem
			// 
			resources.ApplyResources(this.downloadLandMapToolStripMenuItem, "downloadLandMapToolStripMenuItem");
			this.downloadLandMapToolStripMenuItem.Name = "downloadLandMapToolStripMenuItem";
			this.downloadLandMapToolStripMenuItem.Click += new System.EventHandler(this.downloadLandMapToolStripMenuItem_Click);
			// 
			// memoToolStripMenuItem
			// 
			resources.ApplyResources(this.memoToolStripMenuItem, "memoToolStripMenuItem");
			this.memoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.memoOpenToolStripMenuItem,
				this.memoSaveToolStripMenuItem,
				this.memoClearToolStripMenuItem});
			this.memoToolStripMenuItem.Name = "memoToolStripMenuItem";
			// 
			// memoOpenToolStripMenuItem
			// 
			resources.ApplyResources(this.memoOpenToolStripMenuItem, "memoOpenToolStripMenuItem");
			this.memoOpenToolStripMenuItem.Name = "memoOpenToolStripMenuItem";
			this.memoOpenToolStripMenuItem.Click += new System.EventHandler(this.memoOpenToolStripMenuItem_Click);
			// 
			// memoSaveToolStripMenuItem
			// 
			resources.ApplyResources(this.memoSaveToolStripMenuItem, "memoSaveToolStripMenuItem");
			this.memoSaveToolStripMenuItem.Name = "memoSaveToolStripMenuItem";
			this.memoSaveToolStripMenuItem.Click += new System.EventHandler(this.memoSaveToolStripMenuItem_Click);
			// 
			// memoClearToolStripMenuItem
			// 
			resources.ApplyResources(this.memoClearToolStripMenuItem, "memoClearToolStripMenuItem");
			this.memoClearToolStripMenuItem.Name = "memoClearToolStripMenuItem";
			this.memoClearToolStripMenuItem.Click += new System.EventHandler(this.memoClearToolStripMenuItem_Click);
			// 
			// shareLocationToolStripMenuItem
			// 
			resources.ApplyResources(this.shareLocationToolStripMenuItem, "shareLocationToolStripMenuItem");
			this.shareLocationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.shareMapToolStripMenuItem});
			this.shareLocationToolStripMenuItem.Name = "shareLocationToolStripMenuItem";
			// 
			// shareMapToolStripMenuItem
			// 
			resources.ApplyResources(this.shareMapToolStripMenuItem, "shareMapToolStripMenuItem");
			this.shareMapToolStripMenuItem.CheckOnClick = true;
			this.shareMapToolStripMenuItem.Name = "shareMapToolStripMenuItem";
			this.shareMapToolStripMenuItem.Click += new System.EventHandler(this.shareMapToolStripMenuItem_Click);
			// 
			// miscToolStripMenuItem
			// 
			resources.ApplyResources(this.miscToolStripMenuItem, "miscToolStripMenuItem");
			this.miscToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.statusOnRightToolStripMenuItem,
				this.statusSmallFontToolStripMenuItem});
			this.miscToolStripMenuItem.Name = "miscToolStripMenuItem";
			// 
			// statusOnRightToolStripMenuItem
			// 
			resources.ApplyResources(this.statusOnRightToolStripMenuItem, "statusOnRightToolStripMenuItem");
			this.statusOnRightToolStripMenuItem.CheckOnClick = true;
			this.statusOnRightToolStripMenuItem.Name = "statusOnRightToolStripMenuItem";
			this.statusOnRightToolStripMenuItem.Click += new System.EventHandler(this.statusOnRightToolStripMenuItem_Click);
			// 
			// statusSmallFontToolStripMenuItem
			// 
			resources.ApplyResources(this.statusSmallFontToolStripMenuItem, "statusSmallFontToolStripMenuItem");
			this.statusSmallFontToolStripMenuItem.CheckOnClick = true;
			this.statusSmallFontToolStripMenuItem.Name = "statusSmallFontToolStripMenuItem";
			this.statusSmallFontToolStripMenuItem.Click += new System.EventHandler(this.statusSmallFontToolStripMenuItem_Click);
			// 
			// tabControlNavigation
			// 
			resources.ApplyResources(this.tabControlNavigation, "tabControlNavigation");
			this.tabControlNavigation.Controls.Add(this.tabPageNavigation);
			this.tabControlNavigation.Controls.Add(this.tabPageLand);
			this.tabControlNavigation.Controls.Add(this.tabPageShare);
			this.tabControlNavigation.Controls.Add(this.tabPageLog);
			this.tabControlNavigation.Name = "tabControlNavigation";
			this.tabControlNavigation.SelectedIndex = 0;
			this.tabControlNavigation.SelectedIndexChanged += new System.EventHandler(this.tabControlNavigation_SelectedIndexChanged);
			this.tabControlNavigation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
			// 
			// tabPageNavigation
			// 
			resources.ApplyResources(this.tabPageNavigation, "tabPageNavigation");
			this.tabPageNavigation.Controls.Add(this.mapControl);
			this.tabPageNavigation.Name = "tabPageNavigation";
			this.tabPageNavigation.UseVisualStyleBackColor = true;
			// 
			// mapControl
			// 
			resources.ApplyResources(this.mapControl, "mapControl");
			this.mapControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.mapControl.CausesValidation = false;
			this.mapControl.Name = "mapControl";
			this.mapControl.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseWheel);
			this.mapControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseMove);
			this.mapControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mapBox1_MouseDoubleClick);
			this.mapControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseDown);
			this.mapControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseUp);
			// 
			// tabPageLand
			// 
			resources.ApplyResources(this.tabPageLand, "tabPageLand");
			this.tabPageLand.Controls.Add(this.landControl);
			this.tabPageLand.Name = "tabPageLand";
			this.tabPageLand.UseVisualStyleBackColor = true;
			// 
			// landControl
			// 
			resources.ApplyResources(this.landControl, "landControl");
			this.landControl.Name = "landControl";
			this.landControl.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseWheel);
			this.landControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseMove);
			this.landControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseDown);
			this.landControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseUp);
			// 
			// tabPageShare
			// 
			resources.ApplyResources(this.tabPageShare, "tabPageShare");
			this.tabPageShare.Controls.Add(this.textBoxHelp);
			this.tabPageShare.Controls.Add(this.listBoxUser);
			this.tabPageShare.Controls.Add(this.flowLayoutPanel1);
			this.tabPageShare.Name = "tabPageShare";
			this.tabPageShare.UseVisualStyleBackColor = true;
			// 
			// textBoxHelp
			// 
			resources.ApplyResources(this.textBoxHelp, "textBoxHelp");
			this.textBoxHelp.Name = "textBoxHelp";
			this.textBoxHelp.ReadOnly = true;
			// 
			// listBoxUser
			// 
			resources.ApplyResources(this.listBoxUser, "listBoxUser");
			this.listBoxUser.ContextMenuStrip = this.contextMenuStripUser;
			this.listBoxUser.FormattingEnabled = true;
			this.listBoxUser.Name = "listBoxUser";
			this.listBoxUser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxUser_MouseDoubleClick);
			// 
			// contextMenuStripUser
			// 
			resources.ApplyResources(this.contextMenuStripUser, "contextMenuStripUser");
			this.contextMenuStripUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.userStatusToolStripMenuItem});
			this.contextMenuStripUser.Name = "contextMenuStripUser";
			this.contextMenuStripUser.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// userStatusToolStripMenuItem
			// 
			resources.ApplyResources(this.userStatusToolStripMenuItem, "userStatusToolStripMenuItem");
			this.userStatusToolStripMenuItem.Name = "userStatusToolStripMenuItem";
			this.userStatusToolStripMenuItem.Click += new System.EventHandler(this.userStatusToolStripMenuItem_Click);
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.textBoxChannelName);
			this.flowLayoutPanel1.Controls.Add(this.buttonConnect);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// textBoxChannelName
			// 
			resources.ApplyResources(this.textBoxChannelName, "textBoxChannelName");
			this.textBoxChannelName.Name = "textBoxChannelName";
			this.textBoxChannelName.TextChanged += new System.EventHandler(this.textBoxMyName_TextChanged);
			this.textBoxChannelName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMyName_KeyDown);
			// 
			// buttonConnect
			// 
			resources.ApplyResources(this.buttonConnect, "buttonConnect");
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(this.buttonShare_Click);
			// 
			// tabPageLog
			// 
			resources.ApplyResources(this.tabPageLog, "tabPageLog");
			this.tabPageLog.Controls.Add(this.logControlChannel);
			this.tabPageLog.Controls.Add(this.textBoxCommand);
			this.tabPageLog.Name = "tabPageLog";
			this.tabPageLog.UseVisualStyleBackColor = true;
			// 
			// logControlChannel
			// 
			resources.ApplyResources(this.logControlChannel, "logControlChannel");
			this.logControlChannel.BackColor = System.Drawing.SystemColors.Window;
			this.logControlChannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.logControlChannel.Name = "logControlChannel";
			// 
			// textBoxCommand
			// 
			resources.ApplyResources(this.textBoxCommand, "textBoxCommand");
			this.textBoxCommand.Name = "textBoxCommand";
			this.textBoxCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCommand_KeyDown);
			// 
			// statusStrip1
			// 
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.toolStripDropDownButton1});
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Spring = true;
			// 
			// toolStripDropDownButton1
			// 
			resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mapDefaultToolStripMenuItem1,
				this.mapAlly2ToolStripMenuItem,
				this.toolStripSeparator3,
				this.connectPublicServerToolStripMenuItem});
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.ShowDropDownArrow = false;
			// 
			// mapDefaultToolStripMenuItem1
			// 
			resources.ApplyResources(this.mapDefaultToolStripMenuItem1, "mapDefaultToolStripMenuItem1");
			this.mapDefaultToolStripMenuItem1.Name = "mapDefaultToolStripMenuItem1";
			this.mapDefaultToolStripMenuItem1.Tag = "0";
			this.mapDefaultToolStripMenuItem1.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
			// 
			// mapAlly2ToolStripMenuItem
			// 
			resources.ApplyResources(this.mapAlly2ToolStripMenuItem, "mapAlly2ToolStripMenuItem");
			this.mapAlly2ToolStripMenuItem.Name = "mapAlly2ToolStripMenuItem";
			this.mapAlly2ToolStripMenuItem.Click += new System.EventHandler(this.mapAllyToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// connectPublicServerToolStripMenuItem
			// 
			resources.ApplyResources(this.connectPublicServerToolStripMenuItem, "connectPublicServerToolStripMenuItem");
			this.connectPublicServerToolStripMenuItem.Name = "connectPublicServerToolStripMenuItem";
			this.connectPublicServerToolStripMenuItem.Click += new System.EventHandler(this.connectPublicServerToolStripMenuItem_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "*.txt; *.text";
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			this.openFileDialog1.Multiselect = true;
			// 
			// saveFileDialog1
			// 
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			// 
			// MapForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabControlNavigation);
			this.Controls.Add(this.statusStrip1);
			this.Name = "MapForm";
			this.ResizeEnd += new System.EventHandler(this.MapForm_ResizeEnd);
			this.contextMenuStripMap.ResumeLayout(false);
			this.tabControlNavigation.ResumeLayout(false);
			this.tabPageNavigation.ResumeLayout(false);
			this.tabPageLand.ResumeLayout(false);
			this.tabPageShare.ResumeLayout(false);
			this.tabPageShare.PerformLayout();
			this.contextMenuStripUser.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.tabPageLog.ResumeLayout(false);
			this.tabPageLog.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
