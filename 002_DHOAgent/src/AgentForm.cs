/*
 * Runs the main window of the agent: it mirrors user choices from the context menu into the shared
 * option object on the context, and flips the matching menu checks. Background code calls its
 * internal methods to post status text, city names, investment details and messages, often through
 * Invoke so the work runs on the UI thread. Four panels share one area, and only one is visible at
 * a time. Time stamps taken when text or panels change are compared against the current time by
 * ClearExpiredStatus and CheckInvestmentTab. Those checks clear the status after 5 seconds and return from
 * the investment panel after 3 seconds.
 */
using Caltavex;
using DHOAgent.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DHOAgent {
    public partial class AgentForm : Form, Logable {
        private AgentContext context;
        /// <summary>
        /// Time the current status text was set; 0 means nothing is waiting to be auto-cleared by
        /// ClearExpiredStatus.
        /// </summary>
        private int statusUpdateTime = 0;
        /// <summary>
        /// Time of the last city-name change from the user or a caller; the two-argument
        /// SetCityName holds off updates for 5 seconds after it.
        /// </summary>
        private int cityNameUpdateTime = 0;
        /// <summary>
        /// Time the message or investment panel was last shown or refreshed; CheckInvestmentTab
        /// reverts to the main panel 3 seconds later and resets this to 0.
        /// </summary>
        private int tabTime;
        /// <summary>
        /// The panels ShowControl switches between; every entry is shown or hidden on each switch.
        /// </summary>
        private Control[] controls;

        private FormListener formListener;

        public AgentForm(AgentContext context) {
            this.context = context;
            // InitializeComponent must run first, because the child controls below are created
            // there and are null until then.
            InitializeComponent();
            Localization();

            mainControl.context = context;
            investmentControl.context = context;
            formListener = new FormListener("Main", this, true, false);

            versionToolStripMenuItem.Text = "Version " + AgentApplication.VERSION_STRING;
            // Built after InitializeComponent so the array holds the created panels, not null
            // references.
            controls = new Control[] { mainControl, investmentControl, alarmControl, messageControl };
        }

        public void Localization() { }

        public void AgentInited() {
            // Invoke runs the lambda on the form's UI thread, so this can be called from the
            // thread that finishes agent start-up.
            Invoke(new DelegateUtils.Callback(() => {
                mainControl.buttonCity.Enabled = true;
                mainControl.toolStripButtonStart.Enabled = true;
                mainControl.toolStripButtonPrice.Enabled = true;
            }));
        }

        public void InitAfterShown() {
            context.application.CollectGarbage();
        }


        public void Log(string message) {
            // Logable output goes straight to the status bar, so every log line also starts the
            // 5-second auto-clear.
            SetStatus(message);
        }

        public void SetStatus(string text) {
            // Non-empty text stamps the time and is also written to the log; null or empty resets
            // the stamp to 0, which stops ClearExpiredStatus from clearing again and is not logged.
            if (text != null && text != "") {
                statusUpdateTime = TimeUtils.GetVirtualTimeMills();
                Logger.Info("[STAT] " + text);
            } else {
                statusUpdateTime = 0;
            }

            ControlUtils.SetText(this, toolStripStatusLabel1, text);
        }

        public void SetOptionUpdatePrice(bool value) {
            context.option.updatePrice = value;
            optionUpdatePriceToolStripMenuItem.Checked = value;
        }

        public void SetOptionDDEServiceSharedPrice(bool value) {
            context.option.ddeServiceSharedPrice = value;
            optionDDEServicePriceSharedToolStripMenuItem.Checked = value;
        }

        public void SetOptionDDEServiceSharedPriceDetail(bool value) {
            context.option.ddeServiceSharedPriceDetail = value;
            ddePriceSharedDetailToolStripMenuItem.Checked = value;
        }

        public void SetOptionUpdateInvestment(bool value) {
            context.option.updateInvestment = value;
            optionUpdateInvestmentToolStripMenuItem.Checked = value;
        }

        /// <summary>
        /// Besides storing the flag, this starts or stops the spreadsheet service at once, so the
        /// menu check, the option and the running state stay in step.
        /// </summary>
        public void SetOptionDdeService(bool value) {
            context.option.ddeService = value;
            optionDdeServiceToolStripMenuItem.Checked = value;
            if (value) {
                context.ddeService.Start();
            } else {
                context.ddeService.Stop();
            }
        }

        public void SetOptionAlwaysOnTop(bool value) {
            context.option.alwaysOnTop = value;
            TopMost = value;
            context.application.mapForm.TopMost = value;
            context.application.todoForm.TopMost = value;
            context.application.priceForm.TopMost = value;
            alwaysOnTopToolStripMenuItem.Checked = value;
        }

        public void SetOptionBrowserAlwaysOnTop(bool value) {
            context.option.browserAlwaysOnTop = value;
            context.application.browserForm.TopMost = value;
            browserAOTToolStripMenuItem.Checked = value;
        }

        public void SetOptionServerId(int serverId) {
            if (serverId < 0 && serverId > AgentService.SERVER_ID_MAX) {
                return;
            }
            ToolStripMenuItem menuItem;
            // Only menu items are checked or unchecked, and separators are skipped. A server id of
            // 3 leaves only the item tagged "3" checked, because the match is a string comparison
            // of Tag with the id.
            foreach (ToolStripItem item in serverToolStripMenuItem.DropDownItems) {
                if (item is ToolStripMenuItem) {
                    menuItem = (ToolStripMenuItem)item;
                    menuItem.Checked = (menuItem.Tag.ToString() == serverId.ToString());
                }
            }
            context.option.serverId = serverId;
            // Id 0 (the "none" item) gives the plain title; any positive id prefixes the server
            // name from the agent service.
            Text = (serverId > 0 ? (context.agentService.GetServerName() + " - DHO Agent") : "DHO Agent");
            ProfileUtils.SaveOption("ServerId", serverId);
        }

        public bool SetOptionUpdateInterval(int interval) {
            if (interval <= 0) return false;
            context.option.updateInterval = interval;
            // Integer division turns the interval in milliseconds into a tick count, so a
            // remainder is dropped.
            context.application.updateTick = interval / AgentApplication.TICK_INTERVAL;
            ToolStripMenuItem menuItem;
            // The matching item is found by string comparison with its Tag ("250", "500", "1000",
            // "2000"); an interval not in that list leaves every item unchecked but is still
            // stored.
            foreach (ToolStripItem item in updateIntervalToolStripMenuItem.DropDownItems) {
                if (item is ToolStripMenuItem) {
                    menuItem = (ToolStripMenuItem)item;
                    menuItem.Checked = (menuItem.Tag.ToString() == interval.ToString());
                }
            }
            return true;
        }

        public void SetOptionBrowserFirefox(bool value) {
            context.option.browserFirefox = value;
            firefoxToolStripMenuItem.Checked = value;
        }
        public void SetOptionBrowserChrome(bool value) {
            context.option.browserChrome = value;
            browserChromeToolStripMenuItem.Checked = value;
        }
        public void SetOptionBrowserCommand(string value) {
            context.option.browserCommand = value;
            // A non-empty command clears both browser menu checks but leaves the browserFirefox
            // and browserChrome option flags as they were.
            if (value.Length > 0) {
                firefoxToolStripMenuItem.Checked = false;
                browserChromeToolStripMenuItem.Checked = false;
            }
        }

        public void SetOptionShowInTaskbar(bool value) {
            context.option.showInTaskbar = value;
            optionShowInTaskbarToolStripMenuItem.Checked = value;
        }
        public void SetOptionShowBalloonTip(bool value) {
            context.option.showBalloonTip = value;
            showBalloonTipToolStripMenuItem.Checked = value;
        }

        public void SetOptionAlarmAide(bool value) {
            context.option.alarmAide = value;
            alarmAideEnableToolStripMenuItem.Checked = value;
        }
        public void SetOptionAlarmAideSound(bool value) {
            context.option.alarmAideSound = value;
            alarmAideSoundToolStripMenuItem.Checked = value;
        }

        private void AgentForm_Load(object sender, EventArgs e) {
            // Application start-up runs on Load, before the window is first shown; InitAfterShown
            // runs later from Shown.
            context.application.Init();
        }

        private void AgentForm_Shown(object sender, EventArgs e) {
            InitAfterShown();
        }

        private void AgentForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing the window ends the whole application, the same as the tray icon's exit
            // item.
            context.application.Terminate(true);
        }

        void updateIntervalToolStripMenuItem_Click(object sender, EventArgs e) {
            // The interval items carry their value in milliseconds in Tag; the bool result is
            // ignored because every tag is positive.
            SetOptionUpdateInterval(Int32.Parse(((ToolStripItem)sender).Tag.ToString()));
            // Hidden explicitly because the click lands in a submenu, and the main context menu
            // would otherwise stay open.
            contextMenuStripMain.Hide();
        }

        private void AgentForm_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                contextMenuStripMain.Show(this, e.Location);
            }
        }

        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionAlwaysOnTop(alwaysOnTopToolStripMenuItem.Checked);
        }

        private void windStateMapToolStripMenuItem_Click(object sender, EventArgs e) {
            // CheckOnClick has already toggled the item, so an unchecked state here means the user
            // just turned it off, and wind state 0 is sent to the map. Turning it on does nothing
            // in this handler.
            if (!windStateMapToolStripMenuItem.Checked) {
                context.application.mapForm.SetWindState(0);
            }
        }

        private void browserAOTToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionBrowserAlwaysOnTop(browserAOTToolStripMenuItem.Checked);
        }

        private void firefoxToolStripMenuItem_Click(object sender, EventArgs e) {
            // Firefox and Chrome are kept exclusive: the other browser's flag and check are
            // cleared first, then Firefox takes the item's new check state. Unchecking leaves
            // neither one chosen.
            context.option.browserChrome = false;
            browserChromeToolStripMenuItem.Checked = false;
            SetOptionBrowserFirefox(firefoxToolStripMenuItem.Checked);
        }

        private void browserChromeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Mirror of the Firefox handler: it clears Firefox, then applies Chrome's toggled
            // state.
            context.option.browserFirefox = false;
            firefoxToolStripMenuItem.Checked = false;
            SetOptionBrowserChrome(browserChromeToolStripMenuItem.Checked);
        }

        private void serverToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionServerId(Int32.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
            contextMenuStripMain.Hide();
        }

        private void comboBoxCityName_SelectedIndexChanged(object sender, EventArgs e) {
            // Stamps the user's choice so the two-argument SetCityName does not replace it for the
            // next 5 seconds.
            cityNameUpdateTime = TimeUtils.GetVirtualTimeMills();
        }

        private void optionDdeServiceToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionDdeService(optionDdeServiceToolStripMenuItem.Checked);
            // Reports the new state on the status bar, read back from the option that
            // SetOptionDdeService has just written.
            SetStatus("엑셀 연동 " + (context.option.ddeService ? "시작" : "종료"));
            contextMenuStripMain.Hide();
        }

        private void optionDDEServicePriceSharedToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionDDEServiceSharedPrice(optionDDEServicePriceSharedToolStripMenuItem.Checked);
            contextMenuStripMain.Hide();
        }

        private void optionUpdatePriceToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionUpdatePrice(optionUpdatePriceToolStripMenuItem.Checked);
            contextMenuStripMain.Hide();
        }

        private void optionUpdateInvestmentToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionUpdateInvestment(optionUpdateInvestmentToolStripMenuItem.Checked);
            contextMenuStripMain.Hide();
        }

        private void updateAllToolStripMenuItem_Click(object sender, EventArgs e) {
            // Turns on all five update and sharing options at once, which also starts the
            // spreadsheet service.
            SetOptionUpdatePrice(true);
            SetOptionUpdateInvestment(true);
            SetOptionDdeService(true);
            SetOptionDDEServiceSharedPrice(true);
            SetOptionDDEServiceSharedPriceDetail(true);
            contextMenuStripMain.Hide();
        }

        private void optionUpdateNoneToolStripMenuItem_Click(object sender, EventArgs e) {
            // Turns off the same five options, which also stops the spreadsheet service.
            SetOptionUpdatePrice(false);
            SetOptionUpdateInvestment(false);
            SetOptionDdeService(false);
            SetOptionDDEServiceSharedPrice(false);
            SetOptionDDEServiceSharedPriceDetail(false);
            contextMenuStripMain.Hide();
        }

        private void optionGarbageCollectToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.CollectGarbage();
            SetStatus("메모리 수집 완료");
        }

        private void AgentForm_Resize(object sender, EventArgs e) {
            // Minimized and Normal are passed on to the application; Maximized matches neither
            // branch and is ignored.
            if (WindowState == FormWindowState.Minimized) {
                context.application.Minimize();
            } else if (WindowState == FormWindowState.Normal) {
                context.application.Restore();
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
            context.application.Restore();
        }

        internal void SetStartButton(bool autoUpdate) {
            // The start button shows a stop image while auto-update is running and a forward image
            // when it is not.
            if (autoUpdate) {
                mainControl.toolStripButtonStart.Image = Properties.Resources.stop;
            } else {
                mainControl.toolStripButtonStart.Image = Properties.Resources.forward;
            }
        }

        internal void ClearExpiredStatus() {
            // Called repeatedly. A status set at 10000 and checked at 15001 differs by 5001, which
            // is above 5000, so it is cleared. Clearing sets the stamp to 0, so it happens only
            // once.
            if (statusUpdateTime > 0) {
                if (AgentApplication.currentTimeMills - statusUpdateTime > 5000) {
                    SetStatus("");
                }
            }
        }

        internal void CheckInvestmentTab() {
            // Once 3000 ms have passed since the last message or investment display, the stamp is
            // reset, then the main panel is shown and the investment and message panels hidden on
            // the UI thread.
            if (tabTime > 0) {
                if (AgentApplication.currentTimeMills - tabTime > 3000) {
                    tabTime = 0;
                    Invoke(new DelegateUtils.Callback(() => {
                        mainControl.Show();
                        investmentControl.Hide();
                        messageControl.Hide();
                    }));
                }
            }
        }

        internal void SetCityName(string cityName, bool force) {
            // Without force, a name arriving within 5000 ms of the last user or caller change is
            // dropped, so a freshly chosen city is not replaced by an automatic update.
            if (force || AgentApplication.currentTimeMills - cityNameUpdateTime > 5000) {
                ControlUtils.SetText(this, mainControl.comboBoxCityName, cityName);
            }
        }

        internal void ShowControl(Control control) {
            // Exactly the given panel ends up visible; a control that is not in the array leaves
            // all four hidden.
            foreach (Control panel in controls) {
                if (panel == control) {
                    panel.Show();
                } else {
                    panel.Hide();
                }
            }
        }

        internal void ShowMainControl() {
            ShowControl(mainControl);
        }

        internal void ShowInvestmentControl() {
            ShowControl(investmentControl);
        }

        internal void ShowAlarmControl() {
            ShowControl(alarmControl);
        }

        internal void ShowMessageControl() {
            ShowControl(messageControl);
        }

        internal void ShowMessage(string message) {
            // Repeating the same text only renews the 3-second timer, with no Invoke and no panel
            // switch. New text is written, stamped and shown on the UI thread.
            if (messageControl.textBoxMessage.Text == message) {
                tabTime = AgentApplication.currentTimeMills;
            } else {
                this.Invoke((DelegateUtils.Callback)(() => {
                    messageControl.textBoxMessage.Text = message;
                    tabTime = AgentApplication.currentTimeMills;
                    ShowMessageControl();
                }));
            }
        }

        internal void SetInvestment(Investment investment) {
            // Runs on the UI thread: it shows the investment panel and stamps tabTime, so
            // CheckInvestmentTab switches back to the main panel 3 seconds later.
            this.Invoke((DelegateUtils.Callback)(() => {
                ShowInvestmentControl();
                tabTime = AgentApplication.currentTimeMills;
                investmentControl.textBoxInvestCity.Text = investment.city.name;
                investmentControl.textBoxInvest.Text = investment.ToString();
            }));
        }

        internal void SetCityName(string cityName) {
            // Unlike the two-argument overload, this always writes the name, records it in the
            // combo box history, and starts the 5-second hold on automatic updates.
            cityNameUpdateTime = TimeUtils.GetVirtualTimeMills();
            mainControl.comboBoxCityName.Text = cityName;
            mainControl.AddCityNameHistory(cityName);
        }

        private void AgentForm_Activated(object sender, EventArgs e) {
            Logger.Debug("Activated");
        }

        private void AgentForm_Deactivate(object sender, EventArgs e) {
        }

        private void mainControl_Load(object sender, EventArgs e) {
        }

        private void mainToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowMainControl();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.Terminate(true);
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.Restore();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e) {
        }

        private void checkPirateToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.CheckPirate(SeaArea.All, true);
        }

        private void optionShowInTaskbarToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionShowInTaskbar(optionShowInTaskbarToolStripMenuItem.Checked);
        }

        private void openDataFolderToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.OpenDataFolder();
        }

        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.Navigate(GuideService.DHOGuideUrl + "/wiki/DHOAgent");
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.CheckForUpdate();
        }

        private void showLogToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.logForm.Show();
        }

        private void statusStrip1_MouseDoubleClick(object sender, MouseEventArgs e) {
            context.application.logForm.Show();
        }

        private void toolStripDropDownButton1_DoubleClick(object sender, EventArgs e) {
        }

        private void makeShortcutToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.CreateShortcut();
        }

        private void openProgramFolderToolStripMenuItem_Click(object sender, EventArgs e) {
            AgentApplication.Execute("explorer", AgentApplication.GetProgramFolder());
        }

        private void dhoGuideUserKeyToolStripMenuItem_Click(object sender, EventArgs e) {
            AgentApplication.Execute("notepad", AgentApplication.GetGuideAPIKeyFileName());
        }

        private void dhoGuideUrlToolStripMenuItem_Click(object sender, EventArgs e) {
            // The chosen base address replaces GuideService.DHOGuideUrl, which later builds the
            // help page address in showHelpToolStripMenuItem_Click.
            GuideService.DHOGuideUrl = ((ToolStripItem)sender).Tag.ToString();
        }

        internal void CityNameUpdated() {
            // Lets other code start the same 5-second hold on automatic city-name updates without
            // changing the text.
            cityNameUpdateTime = TimeUtils.GetVirtualTimeMills();
        }

        private void logClearToolStripMenuItem_Click(object sender, EventArgs e) {
            context.application.logForm.Clear();
        }

        private void alarmToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAlarmControl();
        }

        private void stickClientToolStripMenuItem_Click(object sender, EventArgs e) {
            // When checked, the client window title is set to "*"; when unchecked, null is passed.
            // The context flag is updated to match.
            var stick = stickClientToolStripMenuItem.Checked;
            context.clientService.SetWindowTitle(stick ? "*" : null);
            context.stickClient = stick;
        }

        private void ddePriceSharedDetailToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionDDEServiceSharedPriceDetail(ddePriceSharedDetailToolStripMenuItem.Checked);
        }

        private void showBalloonTipToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionShowBalloonTip(showBalloonTipToolStripMenuItem.Checked);
        }

        private void enableSoundToolStripMenuItem_Click(object sender, EventArgs e) {
            context.option.enableSound = enableSoundToolStripMenuItem.Checked;
            // Only turning sound on calls into the application; turning it off just clears the
            // option flag.
            if (context.option.enableSound) {
                context.application.enableSound();
            }
        }

        private void alarmAideEnableToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionAlarmAide(alarmAideEnableToolStripMenuItem.Checked);
        }

        private void alarmAideSoundToolStripMenuItem_Click(object sender, EventArgs e) {
            SetOptionAlarmAideSound(alarmAideSoundToolStripMenuItem.Checked);
        }

        private void chattingToolStripMenuItem_Click(object sender, EventArgs e) {
            // Each click opens a new chat window on the shared channel; earlier windows stay open.
            ChatForm chat = new ChatForm(context, "dhoagent");
            chat.Show();
        }

        private void chattingByServerToolStripMenuItem_Click(object sender, EventArgs e) {
            string channel;
            int serverId = context.option.serverId;
            // With no server chosen (id 0 or less) the shared channel is used; otherwise the id is
            // appended, so server 3 joins "dhoagent3".
            if (serverId <= 0) {
                channel = "dhoagent";
            } else {
                channel = "dhoagent" + serverId;
            }
            ChatForm chat = new ChatForm(context, channel);
            chat.Show();
        }

        private void updateDiscoveryToolStripMenuItem_Click(object sender, EventArgs e) {
            var result = MessageBox.Show(this, "정말로 업데이트를 하시겠습니까?", "발견물 업데이트", MessageBoxButtons.YesNo);
            // Anything other than Yes, including closing the box, cancels the discovery list
            // update.
            if (result != System.Windows.Forms.DialogResult.Yes) {
                return;
            }
            context.application.UpdateDiscoveryList();
        }
    }
}
