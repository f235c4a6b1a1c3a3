namespace DHOAgent {
    partial class AgentForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentForm));
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.autoUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateIntervalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateInterval250ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateInterval05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateInterval10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateInterval20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.updateAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionUpdateNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.optionUpdatePriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionUpdateInvestmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionDdeServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionDDEServicePriceSharedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ddePriceSharedDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmAideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmAideEnableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmAideSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windStateClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windStateMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserAOTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firefoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserChromeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionServerNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.serverEireneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverSeleneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverPontosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverHeliosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.serverGlobalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionShowInTaskbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showBalloonTipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dhoGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dhoGuideUserKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dhoGuideUrl1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dhoGuideUrl2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dhoGuideUrl3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dhoGuideUrl4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.updateDiscoveryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionMiscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionGarbageCollectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.makeShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProgramFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainControl = new MainControl();
            this.messageControl = new DHOAgent.Controls.MessageControl();
            this.alarmControl = new AlarmControl();
            this.investmentControl = new InvestmentControl();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stickClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.chattingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chattingByServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMain.SuspendLayout();
            this.contextMenuStripIcon.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.AccessibleDescription = null;
            this.contextMenuStripMain.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripMain, "contextMenuStripMain");
            this.contextMenuStripMain.BackgroundImage = null;
            this.contextMenuStripMain.Font = null;
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem,
            this.toolStripSeparator5,
            this.autoUpdateToolStripMenuItem,
            this.alarmToolStripMenuItem,
            this.windStateToolStripMenuItem,
            this.browserToolStripMenuItem,
            this.serverToolStripMenuItem,
            this.advancedOptionToolStripMenuItem,
            this.optionMiscToolStripMenuItem,
            this.toolStripSeparator2,
            this.alwaysOnTopToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStrip1";
            this.contextMenuStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripMain.ShowCheckMargin = true;
            this.contextMenuStripMain.ShowImageMargin = false;
            this.toolTip1.SetToolTip(this.contextMenuStripMain, resources.GetString("contextMenuStripMain.ToolTip"));
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.AccessibleDescription = null;
            this.versionToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.versionToolStripMenuItem, "versionToolStripMenuItem");
            this.versionToolStripMenuItem.BackgroundImage = null;
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.AccessibleDescription = null;
            this.helpToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.BackgroundImage = null;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.AccessibleDescription = null;
            this.checkForUpdateToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.checkForUpdateToolStripMenuItem, "checkForUpdateToolStripMenuItem");
            this.checkForUpdateToolStripMenuItem.BackgroundImage = null;
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AccessibleDescription = null;
            this.toolStripSeparator5.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // autoUpdateToolStripMenuItem
            // 
            this.autoUpdateToolStripMenuItem.AccessibleDescription = null;
            this.autoUpdateToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.autoUpdateToolStripMenuItem, "autoUpdateToolStripMenuItem");
            this.autoUpdateToolStripMenuItem.BackgroundImage = null;
            this.autoUpdateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateIntervalToolStripMenuItem,
            this.toolStripSeparator1,
            this.updateAllToolStripMenuItem,
            this.optionUpdateNoneToolStripMenuItem,
            this.toolStripSeparator4,
            this.optionUpdatePriceToolStripMenuItem,
            this.optionUpdateInvestmentToolStripMenuItem,
            this.optionDdeServiceToolStripMenuItem,
            this.optionDDEServicePriceSharedToolStripMenuItem,
            this.ddePriceSharedDetailToolStripMenuItem});
            this.autoUpdateToolStripMenuItem.Name = "autoUpdateToolStripMenuItem";
            this.autoUpdateToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // updateIntervalToolStripMenuItem
            // 
            this.updateIntervalToolStripMenuItem.AccessibleDescription = null;
            this.updateIntervalToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateIntervalToolStripMenuItem, "updateIntervalToolStripMenuItem");
            this.updateIntervalToolStripMenuItem.BackgroundImage = null;
            this.updateIntervalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateInterval250ToolStripMenuItem,
            this.updateInterval05ToolStripMenuItem,
            this.updateInterval10ToolStripMenuItem,
            this.updateInterval20ToolStripMenuItem});
            this.updateIntervalToolStripMenuItem.Name = "updateIntervalToolStripMenuItem";
            this.updateIntervalToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // updateInterval250ToolStripMenuItem
            // 
            this.updateInterval250ToolStripMenuItem.AccessibleDescription = null;
            this.updateInterval250ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateInterval250ToolStripMenuItem, "updateInterval250ToolStripMenuItem");
            this.updateInterval250ToolStripMenuItem.BackgroundImage = null;
            this.updateInterval250ToolStripMenuItem.Name = "updateInterval250ToolStripMenuItem";
            this.updateInterval250ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateInterval250ToolStripMenuItem.Tag = "250";
            this.updateInterval250ToolStripMenuItem.Click += new System.EventHandler(this.updateIntervalToolStripMenuItem_Click);
            // 
            // updateInterval05ToolStripMenuItem
            // 
            this.updateInterval05ToolStripMenuItem.AccessibleDescription = null;
            this.updateInterval05ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateInterval05ToolStripMenuItem, "updateInterval05ToolStripMenuItem");
            this.updateInterval05ToolStripMenuItem.BackgroundImage = null;
            this.updateInterval05ToolStripMenuItem.Name = "updateInterval05ToolStripMenuItem";
            this.updateInterval05ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateInterval05ToolStripMenuItem.Tag = "500";
            this.updateInterval05ToolStripMenuItem.Click += new System.EventHandler(this.updateIntervalToolStripMenuItem_Click);
            // 
            // updateInterval10ToolStripMenuItem
            // 
            this.updateInterval10ToolStripMenuItem.AccessibleDescription = null;
            this.updateInterval10ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateInterval10ToolStripMenuItem, "updateInterval10ToolStripMenuItem");
            this.updateInterval10ToolStripMenuItem.BackgroundImage = null;
            this.updateInterval10ToolStripMenuItem.Checked = true;
            this.updateInterval10ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.updateInterval10ToolStripMenuItem.Name = "updateInterval10ToolStripMenuItem";
            this.updateInterval10ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateInterval10ToolStripMenuItem.Tag = "1000";
            this.updateInterval10ToolStripMenuItem.Click += new System.EventHandler(this.updateIntervalToolStripMenuItem_Click);
            // 
            // updateInterval20ToolStripMenuItem
            // 
            this.updateInterval20ToolStripMenuItem.AccessibleDescription = null;
            this.updateInterval20ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateInterval20ToolStripMenuItem, "updateInterval20ToolStripMenuItem");
            this.updateInterval20ToolStripMenuItem.BackgroundImage = null;
            this.updateInterval20ToolStripMenuItem.Name = "updateInterval20ToolStripMenuItem";
            this.updateInterval20ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateInterval20ToolStripMenuItem.Tag = "2000";
            this.updateInterval20ToolStripMenuItem.Click += new System.EventHandler(this.updateIntervalToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // updateAllToolStripMenuItem
            // 
            this.updateAllToolStripMenuItem.AccessibleDescription = null;
            this.updateAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateAllToolStripMenuItem, "updateAllToolStripMenuItem");
            this.updateAllToolStripMenuItem.BackgroundImage = null;
            this.updateAllToolStripMenuItem.Name = "updateAllToolStripMenuItem";
            this.updateAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateAllToolStripMenuItem.Click += new System.EventHandler(this.updateAllToolStripMenuItem_Click);
            // 
            // optionUpdateNoneToolStripMenuItem
            // 
            this.optionUpdateNoneToolStripMenuItem.AccessibleDescription = null;
            this.optionUpdateNoneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionUpdateNoneToolStripMenuItem, "optionUpdateNoneToolStripMenuItem");
            this.optionUpdateNoneToolStripMenuItem.BackgroundImage = null;
            this.optionUpdateNoneToolStripMenuItem.Name = "optionUpdateNoneToolStripMenuItem";
            this.optionUpdateNoneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionUpdateNoneToolStripMenuItem.Click += new System.EventHandler(this.optionUpdateNoneToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AccessibleDescription = null;
            this.toolStripSeparator4.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // optionUpdatePriceToolStripMenuItem
            // 
            this.optionUpdatePriceToolStripMenuItem.AccessibleDescription = null;
            this.optionUpdatePriceToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionUpdatePriceToolStripMenuItem, "optionUpdatePriceToolStripMenuItem");
            this.optionUpdatePriceToolStripMenuItem.BackgroundImage = null;
            this.optionUpdatePriceToolStripMenuItem.CheckOnClick = true;
            this.optionUpdatePriceToolStripMenuItem.Name = "optionUpdatePriceToolStripMenuItem";
            this.optionUpdatePriceToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionUpdatePriceToolStripMenuItem.Click += new System.EventHandler(this.optionUpdatePriceToolStripMenuItem_Click);
            // 
            // optionUpdateInvestmentToolStripMenuItem
            // 
            this.optionUpdateInvestmentToolStripMenuItem.AccessibleDescription = null;
            this.optionUpdateInvestmentToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionUpdateInvestmentToolStripMenuItem, "optionUpdateInvestmentToolStripMenuItem");
            this.optionUpdateInvestmentToolStripMenuItem.BackgroundImage = null;
            this.optionUpdateInvestmentToolStripMenuItem.CheckOnClick = true;
            this.optionUpdateInvestmentToolStripMenuItem.Name = "optionUpdateInvestmentToolStripMenuItem";
            this.optionUpdateInvestmentToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionUpdateInvestmentToolStripMenuItem.Click += new System.EventHandler(this.optionUpdateInvestmentToolStripMenuItem_Click);
            // 
            // optionDdeServiceToolStripMenuItem
            // 
            this.optionDdeServiceToolStripMenuItem.AccessibleDescription = null;
            this.optionDdeServiceToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionDdeServiceToolStripMenuItem, "optionDdeServiceToolStripMenuItem");
            this.optionDdeServiceToolStripMenuItem.BackgroundImage = null;
            this.optionDdeServiceToolStripMenuItem.CheckOnClick = true;
            this.optionDdeServiceToolStripMenuItem.Name = "optionDdeServiceToolStripMenuItem";
            this.optionDdeServiceToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionDdeServiceToolStripMenuItem.Click += new System.EventHandler(this.optionDdeServiceToolStripMenuItem_Click);
            // 
            // optionDDEServicePriceSharedToolStripMenuItem
            // 
            this.optionDDEServicePriceSharedToolStripMenuItem.AccessibleDescription = null;
            this.optionDDEServicePriceSharedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionDDEServicePriceSharedToolStripMenuItem, "optionDDEServicePriceSharedToolStripMenuItem");
            this.optionDDEServicePriceSharedToolStripMenuItem.BackgroundImage = null;
            this.optionDDEServicePriceSharedToolStripMenuItem.CheckOnClick = true;
            this.optionDDEServicePriceSharedToolStripMenuItem.Name = "optionDDEServicePriceSharedToolStripMenuItem";
            this.optionDDEServicePriceSharedToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionDDEServicePriceSharedToolStripMenuItem.Click += new System.EventHandler(this.optionDDEServicePriceSharedToolStripMenuItem_Click);
            // 
            // ddePriceSharedDetailToolStripMenuItem
            // 
            this.ddePriceSharedDetailToolStripMenuItem.AccessibleDescription = null;
            this.ddePriceSharedDetailToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ddePriceSharedDetailToolStripMenuItem, "ddePriceSharedDetailToolStripMenuItem");
            this.ddePriceSharedDetailToolStripMenuItem.BackgroundImage = null;
            this.ddePriceSharedDetailToolStripMenuItem.CheckOnClick = true;
            this.ddePriceSharedDetailToolStripMenuItem.Name = "ddePriceSharedDetailToolStripMenuItem";
            this.ddePriceSharedDetailToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.ddePriceSharedDetailToolStripMenuItem.Click += new System.EventHandler(this.ddePriceSharedDetailToolStripMenuItem_Click);
            // 
            // alarmToolStripMenuItem
            // 
            this.alarmToolStripMenuItem.AccessibleDescription = null;
            this.alarmToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.alarmToolStripMenuItem, "alarmToolStripMenuItem");
            this.alarmToolStripMenuItem.BackgroundImage = null;
            this.alarmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alarmAideToolStripMenuItem});
            this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
            this.alarmToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // alarmAideToolStripMenuItem
            // 
            this.alarmAideToolStripMenuItem.AccessibleDescription = null;
            this.alarmAideToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.alarmAideToolStripMenuItem, "alarmAideToolStripMenuItem");
            this.alarmAideToolStripMenuItem.BackgroundImage = null;
            this.alarmAideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alarmAideEnableToolStripMenuItem,
            this.alarmAideSoundToolStripMenuItem});
            this.alarmAideToolStripMenuItem.Name = "alarmAideToolStripMenuItem";
            this.alarmAideToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // alarmAideEnableToolStripMenuItem
            // 
            this.alarmAideEnableToolStripMenuItem.AccessibleDescription = null;
            this.alarmAideEnableToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.alarmAideEnableToolStripMenuItem, "alarmAideEnableToolStripMenuItem");
            this.alarmAideEnableToolStripMenuItem.BackgroundImage = null;
            this.alarmAideEnableToolStripMenuItem.CheckOnClick = true;
            this.alarmAideEnableToolStripMenuItem.Name = "alarmAideEnableToolStripMenuItem";
            this.alarmAideEnableToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.alarmAideEnableToolStripMenuItem.Click += new System.EventHandler(this.alarmAideEnableToolStripMenuItem_Click);
            // 
            // alarmAideSoundToolStripMenuItem
            // 
            this.alarmAideSoundToolStripMenuItem.AccessibleDescription = null;
            this.alarmAideSoundToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.alarmAideSoundToolStripMenuItem, "alarmAideSoundToolStripMenuItem");
            this.alarmAideSoundToolStripMenuItem.BackgroundImage = null;
            this.alarmAideSoundToolStripMenuItem.CheckOnClick = true;
            this.alarmAideSoundToolStripMenuItem.Name = "alarmAideSoundToolStripMenuItem";
            this.alarmAideSoundToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.alarmAideSoundToolStripMenuItem.Click += new System.EventHandler(this.alarmAideSoundToolStripMenuItem_Click);
            // 
            // windStateToolStripMenuItem
            // 
            this.windStateToolStripMenuItem.AccessibleDescription = null;
            this.windStateToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.windStateToolStripMenuItem, "windStateToolStripMenuItem");
            this.windStateToolStripMenuItem.BackgroundImage = null;
            this.windStateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windStateClientToolStripMenuItem,
            this.windStateMapToolStripMenuItem});
            this.windStateToolStripMenuItem.Name = "windStateToolStripMenuItem";
            this.windStateToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // windStateClientToolStripMenuItem
            // 
            this.windStateClientToolStripMenuItem.AccessibleDescription = null;
            this.windStateClientToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.windStateClientToolStripMenuItem, "windStateClientToolStripMenuItem");
            this.windStateClientToolStripMenuItem.BackgroundImage = null;
            this.windStateClientToolStripMenuItem.CheckOnClick = true;
            this.windStateClientToolStripMenuItem.Name = "windStateClientToolStripMenuItem";
            this.windStateClientToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // windStateMapToolStripMenuItem
            // 
            this.windStateMapToolStripMenuItem.AccessibleDescription = null;
            this.windStateMapToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.windStateMapToolStripMenuItem, "windStateMapToolStripMenuItem");
            this.windStateMapToolStripMenuItem.BackgroundImage = null;
            this.windStateMapToolStripMenuItem.Checked = true;
            this.windStateMapToolStripMenuItem.CheckOnClick = true;
            this.windStateMapToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.windStateMapToolStripMenuItem.Name = "windStateMapToolStripMenuItem";
            this.windStateMapToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.windStateMapToolStripMenuItem.Click += new System.EventHandler(this.windStateMapToolStripMenuItem_Click);
            // 
            // browserToolStripMenuItem
            // 
            this.browserToolStripMenuItem.AccessibleDescription = null;
            this.browserToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.browserToolStripMenuItem, "browserToolStripMenuItem");
            this.browserToolStripMenuItem.BackgroundImage = null;
            this.browserToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browserAOTToolStripMenuItem,
            this.firefoxToolStripMenuItem,
            this.browserChromeToolStripMenuItem});
            this.browserToolStripMenuItem.Name = "browserToolStripMenuItem";
            this.browserToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // browserAOTToolStripMenuItem
            // 
            this.browserAOTToolStripMenuItem.AccessibleDescription = null;
            this.browserAOTToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.browserAOTToolStripMenuItem, "browserAOTToolStripMenuItem");
            this.browserAOTToolStripMenuItem.BackgroundImage = null;
            this.browserAOTToolStripMenuItem.CheckOnClick = true;
            this.browserAOTToolStripMenuItem.Name = "browserAOTToolStripMenuItem";
            this.browserAOTToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.browserAOTToolStripMenuItem.Click += new System.EventHandler(this.browserAOTToolStripMenuItem_Click);
            // 
            // firefoxToolStripMenuItem
            // 
            this.firefoxToolStripMenuItem.AccessibleDescription = null;
            this.firefoxToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.firefoxToolStripMenuItem, "firefoxToolStripMenuItem");
            this.firefoxToolStripMenuItem.BackgroundImage = null;
            this.firefoxToolStripMenuItem.CheckOnClick = true;
            this.firefoxToolStripMenuItem.Name = "firefoxToolStripMenuItem";
            this.firefoxToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.firefoxToolStripMenuItem.Click += new System.EventHandler(this.firefoxToolStripMenuItem_Click);
            // 
            // browserChromeToolStripMenuItem
            // 
            this.browserChromeToolStripMenuItem.AccessibleDescription = null;
            this.browserChromeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.browserChromeToolStripMenuItem, "browserChromeToolStripMenuItem");
            this.browserChromeToolStripMenuItem.BackgroundImage = null;
            this.browserChromeToolStripMenuItem.CheckOnClick = true;
            this.browserChromeToolStripMenuItem.Name = "browserChromeToolStripMenuItem";
            this.browserChromeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.browserChromeToolStripMenuItem.Click += new System.EventHandler(this.browserChromeToolStripMenuItem_Click);
            // 
            // serverToolStripMenuItem
            // 
            this.serverToolStripMenuItem.AccessibleDescription = null;
            this.serverToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.serverToolStripMenuItem, "serverToolStripMenuItem");
            this.serverToolStripMenuItem.BackgroundImage = null;
            this.serverToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionServerNoneToolStripMenuItem,
            this.toolStripSeparator9,
            this.serverEireneToolStripMenuItem,
            this.serverSeleneToolStripMenuItem,
            this.serverPontosToolStripMenuItem,
            this.serverHeliosToolStripMenuItem,
            this.toolStripSeparator3,
            this.serverGlobalToolStripMenuItem});
            this.serverToolStripMenuItem.Name = "serverToolStripMenuItem";
            this.serverToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // optionServerNoneToolStripMenuItem
            // 
            this.optionServerNoneToolStripMenuItem.AccessibleDescription = null;
            this.optionServerNoneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionServerNoneToolStripMenuItem, "optionServerNoneToolStripMenuItem");
            this.optionServerNoneToolStripMenuItem.BackgroundImage = null;
            this.optionServerNoneToolStripMenuItem.Checked = true;
            this.optionServerNoneToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optionServerNoneToolStripMenuItem.Name = "optionServerNoneToolStripMenuItem";
            this.optionServerNoneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionServerNoneToolStripMenuItem.Tag = "0";
            this.optionServerNoneToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.AccessibleDescription = null;
            this.toolStripSeparator9.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // serverEireneToolStripMenuItem
            // 
            this.serverEireneToolStripMenuItem.AccessibleDescription = null;
            this.serverEireneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.serverEireneToolStripMenuItem, "serverEireneToolStripMenuItem");
            this.serverEireneToolStripMenuItem.BackgroundImage = null;
            this.serverEireneToolStripMenuItem.Name = "serverEireneToolStripMenuItem";
            this.serverEireneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.serverEireneToolStripMenuItem.Tag = "4";
            this.serverEireneToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // serverSeleneToolStripMenuItem
            // 
            this.serverSeleneToolStripMenuItem.AccessibleDescription = null;
            this.serverSeleneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.serverSeleneToolStripMenuItem, "serverSeleneToolStripMenuItem");
            this.serverSeleneToolStripMenuItem.BackgroundImage = null;
            this.serverSeleneToolStripMenuItem.Name = "serverSeleneToolStripMenuItem";
            this.serverSeleneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.serverSeleneToolStripMenuItem.Tag = "3";
            this.serverSeleneToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // serverPontosToolStripMenuItem
            // 
            this.serverPontosToolStripMenuItem.AccessibleDescription = null;
            this.serverPontosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.serverPontosToolStripMenuItem, "serverPontosToolStripMenuItem");
            this.serverPontosToolStripMenuItem.BackgroundImage = null;
            this.serverPontosToolStripMenuItem.Name = "serverPontosToolStripMenuItem";
            this.serverPontosToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.serverPontosToolStripMenuItem.Tag = "2";
            this.serverPontosToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // serverHeliosToolStripMenuItem
            // 
            this.serverHeliosToolStripMenuItem.AccessibleDescription = null;
            this.serverHeliosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.serverHeliosToolStripMenuItem, "serverHeliosToolStripMenuItem");
            this.serverHeliosToolStripMenuItem.BackgroundImage = null;
            this.serverHeliosToolStripMenuItem.Name = "serverHeliosToolStripMenuItem";
            this.serverHeliosToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.serverHeliosToolStripMenuItem.Tag = "1";
            this.serverHeliosToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // serverGlobalToolStripMenuItem
            // 
            this.serverGlobalToolStripMenuItem.AccessibleDescription = null;
            this.serverGlobalToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.serverGlobalToolStripMenuItem, "serverGlobalToolStripMenuItem");
            this.serverGlobalToolStripMenuItem.BackgroundImage = null;
            this.serverGlobalToolStripMenuItem.Name = "serverGlobalToolStripMenuItem";
            this.serverGlobalToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.serverGlobalToolStripMenuItem.Tag = "8";
            this.serverGlobalToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // advancedOptionToolStripMenuItem
            // 
            this.advancedOptionToolStripMenuItem.AccessibleDescription = null;
            this.advancedOptionToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.advancedOptionToolStripMenuItem, "advancedOptionToolStripMenuItem");
            this.advancedOptionToolStripMenuItem.BackgroundImage = null;
            this.advancedOptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionShowInTaskbarToolStripMenuItem,
            this.showBalloonTipToolStripMenuItem,
            this.dhoGuideToolStripMenuItem});
            this.advancedOptionToolStripMenuItem.Name = "advancedOptionToolStripMenuItem";
            this.advancedOptionToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // optionShowInTaskbarToolStripMenuItem
            // 
            this.optionShowInTaskbarToolStripMenuItem.AccessibleDescription = null;
            this.optionShowInTaskbarToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionShowInTaskbarToolStripMenuItem, "optionShowInTaskbarToolStripMenuItem");
            this.optionShowInTaskbarToolStripMenuItem.BackgroundImage = null;
            this.optionShowInTaskbarToolStripMenuItem.CheckOnClick = true;
            this.optionShowInTaskbarToolStripMenuItem.Name = "optionShowInTaskbarToolStripMenuItem";
            this.optionShowInTaskbarToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionShowInTaskbarToolStripMenuItem.Click += new System.EventHandler(this.optionShowInTaskbarToolStripMenuItem_Click);
            // 
            // showBalloonTipToolStripMenuItem
            // 
            this.showBalloonTipToolStripMenuItem.AccessibleDescription = null;
            this.showBalloonTipToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.showBalloonTipToolStripMenuItem, "showBalloonTipToolStripMenuItem");
            this.showBalloonTipToolStripMenuItem.BackgroundImage = null;
            this.showBalloonTipToolStripMenuItem.CheckOnClick = true;
            this.showBalloonTipToolStripMenuItem.Name = "showBalloonTipToolStripMenuItem";
            this.showBalloonTipToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.showBalloonTipToolStripMenuItem.Click += new System.EventHandler(this.showBalloonTipToolStripMenuItem_Click);
            // 
            // dhoGuideToolStripMenuItem
            // 
            this.dhoGuideToolStripMenuItem.AccessibleDescription = null;
            this.dhoGuideToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dhoGuideToolStripMenuItem, "dhoGuideToolStripMenuItem");
            this.dhoGuideToolStripMenuItem.BackgroundImage = null;
            this.dhoGuideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dhoGuideUserKeyToolStripMenuItem,
            this.dhoGuideUrl1ToolStripMenuItem,
            this.dhoGuideUrl2ToolStripMenuItem,
            this.dhoGuideUrl3ToolStripMenuItem,
            this.dhoGuideUrl4ToolStripMenuItem,
            this.toolStripSeparator8,
            this.updateDiscoveryToolStripMenuItem});
            this.dhoGuideToolStripMenuItem.Name = "dhoGuideToolStripMenuItem";
            this.dhoGuideToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // dhoGuideUserKeyToolStripMenuItem
            // 
            this.dhoGuideUserKeyToolStripMenuItem.AccessibleDescription = null;
            this.dhoGuideUserKeyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dhoGuideUserKeyToolStripMenuItem, "dhoGuideUserKeyToolStripMenuItem");
            this.dhoGuideUserKeyToolStripMenuItem.BackgroundImage = null;
            this.dhoGuideUserKeyToolStripMenuItem.Name = "dhoGuideUserKeyToolStripMenuItem";
            this.dhoGuideUserKeyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.dhoGuideUserKeyToolStripMenuItem.Click += new System.EventHandler(this.dhoGuideUserKeyToolStripMenuItem_Click);
            // 
            // dhoGuideUrl1ToolStripMenuItem
            // 
            this.dhoGuideUrl1ToolStripMenuItem.AccessibleDescription = null;
            this.dhoGuideUrl1ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dhoGuideUrl1ToolStripMenuItem, "dhoGuideUrl1ToolStripMenuItem");
            this.dhoGuideUrl1ToolStripMenuItem.BackgroundImage = null;
            this.dhoGuideUrl1ToolStripMenuItem.Name = "dhoGuideUrl1ToolStripMenuItem";
            this.dhoGuideUrl1ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.dhoGuideUrl1ToolStripMenuItem.Tag = "http://sailwiki.example";
            this.dhoGuideUrl1ToolStripMenuItem.Click += new System.EventHandler(this.dhoGuideUrlToolStripMenuItem_Click);
            // 
            // dhoGuideUrl2ToolStripMenuItem
            // 
            this.dhoGuideUrl2ToolStripMenuItem.AccessibleDescription = null;
            this.dhoGuideUrl2ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dhoGuideUrl2ToolStripMenuItem, "dhoGuideUrl2ToolStripMenuItem");
            this.dhoGuideUrl2ToolStripMenuItem.BackgroundImage = null;
            this.dhoGuideUrl2ToolStripMenuItem.Name = "dhoGuideUrl2ToolStripMenuItem";
            this.dhoGuideUrl2ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.dhoGuideUrl2ToolStripMenuItem.Tag = "http://www.sailwiki.example";
            this.dhoGuideUrl2ToolStripMenuItem.Click += new System.EventHandler(this.dhoGuideUrlToolStripMenuItem_Click);
            // 
            // dhoGuideUrl3ToolStripMenuItem
            // 
            this.dhoGuideUrl3ToolStripMenuItem.AccessibleDescription = null;
            this.dhoGuideUrl3ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dhoGuideUrl3ToolStripMenuItem, "dhoGuideUrl3ToolStripMenuItem");
            this.dhoGuideUrl3ToolStripMenuItem.BackgroundImage = null;
            this.dhoGuideUrl3ToolStripMenuItem.Name = "dhoGuideUrl3ToolStripMenuItem";
            this.dhoGuideUrl3ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.dhoGuideUrl3ToolStripMenuItem.Tag = "http://info.sailwiki.example";
            this.dhoGuideUrl3ToolStripMenuItem.Click += new System.EventHandler(this.dhoGuideUrlToolStripMenuItem_Click);
            // 
            // dhoGuideUrl4ToolStripMenuItem
            // 
            this.dhoGuideUrl4ToolStripMenuItem.AccessibleDescription = null;
            this.dhoGuideUrl4ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dhoGuideUrl4ToolStripMenuItem, "dhoGuideUrl4ToolStripMenuItem");
            this.dhoGuideUrl4ToolStripMenuItem.BackgroundImage = null;
            this.dhoGuideUrl4ToolStripMenuItem.Name = "dhoGuideUrl4ToolStripMenuItem";
            this.dhoGuideUrl4ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.dhoGuideUrl4ToolStripMenuItem.Tag = "http://x.sailwiki.example";
            this.dhoGuideUrl4ToolStripMenuItem.Click += new System.EventHandler(this.dhoGuideUrlToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.AccessibleDescription = null;
            this.toolStripSeparator8.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // updateDiscoveryToolStripMenuItem
            // 
            this.updateDiscoveryToolStripMenuItem.AccessibleDescription = null;
            this.updateDiscoveryToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.updateDiscoveryToolStripMenuItem, "updateDiscoveryToolStripMenuItem");
            this.updateDiscoveryToolStripMenuItem.BackgroundImage = null;
            this.updateDiscoveryToolStripMenuItem.Name = "updateDiscoveryToolStripMenuItem";
            this.updateDiscoveryToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.updateDiscoveryToolStripMenuItem.Click += new System.EventHandler(this.updateDiscoveryToolStripMenuItem_Click);
            // 
            // optionMiscToolStripMenuItem
            // 
            this.optionMiscToolStripMenuItem.AccessibleDescription = null;
            this.optionMiscToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionMiscToolStripMenuItem, "optionMiscToolStripMenuItem");
            this.optionMiscToolStripMenuItem.BackgroundImage = null;
            this.optionMiscToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionGarbageCollectToolStripMenuItem,
            this.toolStripSeparator7,
            this.makeShortcutToolStripMenuItem,
            this.openDataFolderToolStripMenuItem,
            this.openProgramFolderToolStripMenuItem});
            this.optionMiscToolStripMenuItem.Name = "optionMiscToolStripMenuItem";
            this.optionMiscToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // optionGarbageCollectToolStripMenuItem
            // 
            this.optionGarbageCollectToolStripMenuItem.AccessibleDescription = null;
            this.optionGarbageCollectToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionGarbageCollectToolStripMenuItem, "optionGarbageCollectToolStripMenuItem");
            this.optionGarbageCollectToolStripMenuItem.BackgroundImage = null;
            this.optionGarbageCollectToolStripMenuItem.Name = "optionGarbageCollectToolStripMenuItem";
            this.optionGarbageCollectToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionGarbageCollectToolStripMenuItem.Click += new System.EventHandler(this.optionGarbageCollectToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AccessibleDescription = null;
            this.toolStripSeparator7.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // makeShortcutToolStripMenuItem
            // 
            this.makeShortcutToolStripMenuItem.AccessibleDescription = null;
            this.makeShortcutToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.makeShortcutToolStripMenuItem, "makeShortcutToolStripMenuItem");
            this.makeShortcutToolStripMenuItem.BackgroundImage = null;
            this.makeShortcutToolStripMenuItem.Name = "makeShortcutToolStripMenuItem";
            this.makeShortcutToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.makeShortcutToolStripMenuItem.Click += new System.EventHandler(this.makeShortcutToolStripMenuItem_Click);
            // 
            // openDataFolderToolStripMenuItem
            // 
            this.openDataFolderToolStripMenuItem.AccessibleDescription = null;
            this.openDataFolderToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.openDataFolderToolStripMenuItem, "openDataFolderToolStripMenuItem");
            this.openDataFolderToolStripMenuItem.BackgroundImage = null;
            this.openDataFolderToolStripMenuItem.Name = "openDataFolderToolStripMenuItem";
            this.openDataFolderToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.openDataFolderToolStripMenuItem.Click += new System.EventHandler(this.openDataFolderToolStripMenuItem_Click);
            // 
            // openProgramFolderToolStripMenuItem
            // 
            this.openProgramFolderToolStripMenuItem.AccessibleDescription = null;
            this.openProgramFolderToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.openProgramFolderToolStripMenuItem, "openProgramFolderToolStripMenuItem");
            this.openProgramFolderToolStripMenuItem.BackgroundImage = null;
            this.openProgramFolderToolStripMenuItem.Name = "openProgramFolderToolStripMenuItem";
            this.openProgramFolderToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.openProgramFolderToolStripMenuItem.Click += new System.EventHandler(this.openProgramFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.AccessibleDescription = null;
            this.alwaysOnTopToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.alwaysOnTopToolStripMenuItem, "alwaysOnTopToolStripMenuItem");
            this.alwaysOnTopToolStripMenuItem.BackgroundImage = null;
            this.alwaysOnTopToolStripMenuItem.Checked = true;
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.alwaysOnTopToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
            // 
            // contextMenuStripIcon
            // 
            this.contextMenuStripIcon.AccessibleDescription = null;
            this.contextMenuStripIcon.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripIcon, "contextMenuStripIcon");
            this.contextMenuStripIcon.BackgroundImage = null;
            this.contextMenuStripIcon.Font = null;
            this.contextMenuStripIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStripIcon.Name = "contextMenuStripIcon";
            this.contextMenuStripIcon.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripIcon.ShowImageMargin = false;
            this.toolTip1.SetToolTip(this.contextMenuStripIcon, resources.GetString("contextMenuStripIcon.ToolTip"));
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.AccessibleDescription = null;
            this.restoreToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restoreToolStripMenuItem, "restoreToolStripMenuItem");
            this.restoreToolStripMenuItem.BackgroundImage = null;
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.AccessibleDescription = null;
            this.exitToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.BackgroundImage = null;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AccessibleDescription = null;
            this.statusStrip1.AccessibleName = null;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Font = null;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripDropDownButton1});
            this.statusStrip1.Name = "statusStrip1";
            this.toolTip1.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            this.statusStrip1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.statusStrip1_MouseDoubleClick);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AccessibleDescription = null;
            this.toolStripStatusLabel1.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.BackgroundImage = null;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Spring = true;
            // 
            // mainControl
            // 
            this.mainControl.AccessibleDescription = null;
            this.mainControl.AccessibleName = null;
            resources.ApplyResources(this.mainControl, "mainControl");
            this.mainControl.BackgroundImage = null;
            this.mainControl.Font = null;
            this.mainControl.Name = "mainControl";
            this.toolTip1.SetToolTip(this.mainControl, resources.GetString("mainControl.ToolTip"));
            this.mainControl.Load += new System.EventHandler(this.mainControl_Load);
            // 
            // messageControl
            // 
            this.messageControl.AccessibleDescription = null;
            this.messageControl.AccessibleName = null;
            resources.ApplyResources(this.messageControl, "messageControl");
            this.messageControl.BackgroundImage = null;
            this.messageControl.Font = null;
            this.messageControl.Name = "messageControl";
            this.toolTip1.SetToolTip(this.messageControl, resources.GetString("messageControl.ToolTip"));
            // 
            // alarmControl
            // 
            this.alarmControl.AccessibleDescription = null;
            this.alarmControl.AccessibleName = null;
            resources.ApplyResources(this.alarmControl, "alarmControl");
            this.alarmControl.BackgroundImage = null;
            this.alarmControl.Font = null;
            this.alarmControl.Name = "alarmControl";
            this.toolTip1.SetToolTip(this.alarmControl, resources.GetString("alarmControl.ToolTip"));
            // 
            // investmentControl
            // 
            this.investmentControl.AccessibleDescription = null;
            this.investmentControl.AccessibleName = null;
            resources.ApplyResources(this.investmentControl, "investmentControl");
            this.investmentControl.BackgroundImage = null;
            this.investmentControl.Font = null;
            this.investmentControl.Name = "investmentControl";
            this.toolTip1.SetToolTip(this.investmentControl, resources.GetString("investmentControl.ToolTip"));
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripIcon;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AccessibleDescription = null;
            this.toolStripDropDownButton1.AccessibleName = null;
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.BackgroundImage = null;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.enableSoundToolStripMenuItem,
            this.stickClientToolStripMenuItem,
            this.showLogToolStripMenuItem,
            this.logClearToolStripMenuItem,
            this.toolStripSeparator6,
            this.chattingToolStripMenuItem,
            this.chattingByServerToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripDropDownButton1.DoubleClick += new System.EventHandler(this.toolStripDropDownButton1_DoubleClick);
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.AccessibleDescription = null;
            this.mainToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.mainToolStripMenuItem, "mainToolStripMenuItem");
            this.mainToolStripMenuItem.BackgroundImage = null;
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.mainToolStripMenuItem.Click += new System.EventHandler(this.mainToolStripMenuItem_Click);
            // 
            // enableSoundToolStripMenuItem
            // 
            this.enableSoundToolStripMenuItem.AccessibleDescription = null;
            this.enableSoundToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.enableSoundToolStripMenuItem, "enableSoundToolStripMenuItem");
            this.enableSoundToolStripMenuItem.BackgroundImage = null;
            this.enableSoundToolStripMenuItem.CheckOnClick = true;
            this.enableSoundToolStripMenuItem.Name = "enableSoundToolStripMenuItem";
            this.enableSoundToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.enableSoundToolStripMenuItem.Click += new System.EventHandler(this.enableSoundToolStripMenuItem_Click);
            // 
            // stickClientToolStripMenuItem
            // 
            this.stickClientToolStripMenuItem.AccessibleDescription = null;
            this.stickClientToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.stickClientToolStripMenuItem, "stickClientToolStripMenuItem");
            this.stickClientToolStripMenuItem.BackgroundImage = null;
            this.stickClientToolStripMenuItem.CheckOnClick = true;
            this.stickClientToolStripMenuItem.Name = "stickClientToolStripMenuItem";
            this.stickClientToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.stickClientToolStripMenuItem.Click += new System.EventHandler(this.stickClientToolStripMenuItem_Click);
            // 
            // showLogToolStripMenuItem
            // 
            this.showLogToolStripMenuItem.AccessibleDescription = null;
            this.showLogToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.showLogToolStripMenuItem, "showLogToolStripMenuItem");
            this.showLogToolStripMenuItem.BackgroundImage = null;
            this.showLogToolStripMenuItem.Name = "showLogToolStripMenuItem";
            this.showLogToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.showLogToolStripMenuItem.Click += new System.EventHandler(this.showLogToolStripMenuItem_Click);
            // 
            // logClearToolStripMenuItem
            // 
            this.logClearToolStripMenuItem.AccessibleDescription = null;
            this.logClearToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.logClearToolStripMenuItem, "logClearToolStripMenuItem");
            this.logClearToolStripMenuItem.BackgroundImage = null;
            this.logClearToolStripMenuItem.Name = "logClearToolStripMenuItem";
            this.logClearToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.logClearToolStripMenuItem.Click += new System.EventHandler(this.logClearToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AccessibleDescription = null;
            this.toolStripSeparator6.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // chattingToolStripMenuItem
            // 
            this.chattingToolStripMenuItem.AccessibleDescription = null;
            this.chattingToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.chattingToolStripMenuItem, "chattingToolStripMenuItem");
            this.chattingToolStripMenuItem.BackgroundImage = null;
            this.chattingToolStripMenuItem.Name = "chattingToolStripMenuItem";
            this.chattingToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.chattingToolStripMenuItem.Click += new System.EventHandler(this.chattingToolStripMenuItem_Click);
            // 
            // chattingByServerToolStripMenuItem
            // 
            this.chattingByServerToolStripMenuItem.AccessibleDescription = null;
            this.chattingByServerToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.chattingByServerToolStripMenuItem, "chattingByServerToolStripMenuItem");
            this.chattingByServerToolStripMenuItem.BackgroundImage = null;
            this.chattingByServerToolStripMenuItem.Name = "chattingByServerToolStripMenuItem";
            this.chattingByServerToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.chattingByServerToolStripMenuItem.Click += new System.EventHandler(this.chattingByServerToolStripMenuItem_Click);
            // 
            // AgentForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ContextMenuStrip = this.contextMenuStripMain;
            this.Controls.Add(this.mainControl);
            this.Controls.Add(this.messageControl);
            this.Controls.Add(this.alarmControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.investmentControl);
            this.Font = null;
            this.Name = "AgentForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.AgentForm_Load);
            this.Shown += new System.EventHandler(this.AgentForm_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AgentForm_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgentForm_FormClosing);
            this.Resize += new System.EventHandler(this.AgentForm_Resize);
            this.contextMenuStripMain.ResumeLayout(false);
            this.contextMenuStripIcon.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem updateIntervalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateInterval05ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateInterval10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateInterval20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windStateToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem windStateClientToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem windStateMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browserAOTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firefoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverEireneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverSeleneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverPontosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverHeliosToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem autoUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionDdeServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionUpdatePriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionUpdateInvestmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionUpdateNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem optionServerNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem optionDDEServicePriceSharedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionMiscToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionGarbageCollectToolStripMenuItem;
        internal System.Windows.Forms.NotifyIcon notifyIcon1;
        internal MainControl mainControl;
        internal InvestmentControl investmentControl;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIcon;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionShowInTaskbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShortcutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem openProgramFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedOptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhoGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhoGuideUserKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhoGuideUrl1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhoGuideUrl2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhoGuideUrl3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dhoGuideUrl4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logClearToolStripMenuItem;
        private AlarmControl alarmControl;
        private System.Windows.Forms.ToolStripMenuItem stickClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ddePriceSharedDetailToolStripMenuItem;
        internal System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DHOAgent.Controls.MessageControl messageControl;
        private System.Windows.Forms.ToolStripMenuItem updateInterval250ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showBalloonTipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableSoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmAideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmAideEnableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmAideSoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browserChromeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chattingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chattingByServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem updateDiscoveryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem serverGlobalToolStripMenuItem;
    }
}
