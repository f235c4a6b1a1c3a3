using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DHOAgent.Forms;
using NDde;
using NDde.Client;
using Xunit;

namespace DHOAgent.Tests
{
    /// <summary>J3, J6, J12, J24, J32–J34: the update check, todo.txt and its alarms, aide.txt and discovery.txt, the aide status dialog, DDE and hotkeys.</summary>
    public class FilesDdeHotkeyTests
    {
        static AgentContext context = AgentContext.Instance;

        /// <summary>The program's application as other test classes may already have built it, with 리스본 known.</summary>
        static AgentApplication App()
        {
            // The new AgentApplication is expected to register itself in context.application, so
            // the constructed object is discarded and that field is returned.
            if (context.application == null)
                new AgentApplication();
            // The city is added only when the lookup misses, so repeated App calls don't add it
            // twice. Other tests rely on its coordinates 1500 and 800.
            if (context.agentService.GetCityByName("리스본", false) == null)
                context.agentService.AddCity(1500, 800, "2", "리스본");
            return context.application;
        }

        static string TempDir()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets a fresh
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "dhoagent-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static T Field<T>(object owner, string name)
        {
            // Only non-public instance fields are searched. GetField returns null for a wrong
            // name, so GetValue then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// The search is depth-first through nested controls and returns the first Button whose
        /// Text matches exactly, or null when none does.
        /// </summary>
        static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls) {
                if (c is Button && c.Text == text)
                    return (Button)c;
                Button found = FindButton(c, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        static void Pump(int millis)
        {
            // Messages are processed about every 10 ms for roughly millis. Because of integer
            // division, a value under 10 does nothing, and 305 runs 30 rounds.
            for (int i = 0; i < millis / 10; i++) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static void Xdotool(string args)
        {
            // UseShellExecute false starts xdotool directly. WaitForExit makes sure the key event
            // has been sent before the test goes on.
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
                p.WaitForExit();
        }

        [Fact]
        public void TodoTxtEntriesAlarmOncePerArrivalAndTaggedOnesGoToTheMap()
        {
            App();
            // Backslashes become slashes, so a path built with them still opens where '/' is the
            // separator.
            string file = AgentApplication.GetTodoFileName().Replace('\\', '/');
            // The line starting with '#' is a header. The first entry has a tag and coordinates
            // 1500 and 800, the second has only a place and a text, and the blank line adds
            // nothing. GetTodoList returns only the tagged entry. Encoding.Default is used for
            // both writing and reading back.
            File.WriteAllText(file, "#장소\t할 일\t태그\tX\tY\r\n리스본\t와인 사기\t와\t1500\t800\r\n세비야\t대포 팔기\r\n\r\n", Encoding.Default);
            try {
                TodoForm todo = new TodoForm(context);
                todo.Init();
                todo.SetOptionAlarmWindow(true);
                todo.SetOptionAlarmBalloon(false);

                List<TodoEntry> marked = todo.GetTodoList();
                Assert.Single(marked);
                Assert.Equal("와", marked[0].tag);
                Assert.Equal(1500, marked[0].x);

                // The test sets the static clock itself, so how far apart two Check calls are
                // depends only on these assignments.
                AgentApplication.currentTimeMills = 1000;
                // The first check of a place with an entry raises the alarm window. A repeat check
                // of the same place does not raise it again. After a check of another place, a
                // return to the first place counts as a new arrival.
                todo.Check("세비야");
                Assert.True(todo.active);
                todo.Dispose();
                todo.Check("세비야");
                Assert.False(todo.active);
                todo.Check("런던");
                Assert.False(todo.active);
                todo.Check("세비야");
                Assert.True(todo.active);
                todo.Dispose();

                // Checks further apart than the arrival gap are a new arrival; with the window option off no window comes.
                AgentApplication.currentTimeMills += 60001;
                todo.Check("세비야");
                Assert.True(todo.active);
                todo.Dispose();
                // With the window option off, the new arrival leaves active false.
                todo.SetOptionAlarmWindow(false);
                todo.Check("런던");
                todo.Check("세비야");
                Assert.False(todo.active);
            } finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void TodoWindowAddsToTodoTxtAndIgnoresAnEmptyEntry()
        {
            App();
            string file = AgentApplication.GetTodoFileName().Replace('\\', '/');
            File.Delete(file);
            try {
                TodoForm todo = new TodoForm(context);
                todo.Init();
                todo.Show();
                // With a name but no text, clicking the add button writes nothing, so the file is
                // not even created.
                Field<TextBox>(todo, "textBoxName").Text = "리스본";
                Button add = FindButton(todo, "추가");
                add.PerformClick();
                Assert.False(File.Exists(file));

                Field<TextBox>(todo, "textBoxText").Text = "소금 사기";
                Field<TextBox>(todo, "textBoxTag").Text = "염";
                add.PerformClick();
                string[] lines = File.ReadAllLines(file, Encoding.Default);
                Assert.Equal(2, lines.Length);
                // The file gets two lines with the entry second. The coordinates 1500 and 800 come
                // from the city that App added, although the text boxes gave none.
                Assert.Equal("리스본\t소금 사기\t염\t1500\t800", lines[1]);
                todo.Dispose();

                // A fresh form that reads the file finds the entry, so an add is written through
                // to disk.
                TodoForm again = new TodoForm(context);
                again.Init();
                Assert.Equal("소금 사기", again.GetTodoList()[0].text);
            } finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void AideAndDiscoveryFilesRoundTripThroughTheCache()
        {
            AgentApplication app = App();
            string dir = TempDir();
            // Only the aide with valid set is kept through save and load. The one left with the
            // default valid is not in the cache afterwards. NotSame shows that the load builds new
            // objects instead of reusing the saved ones.
            Aide kept = new Aide { name = "왕복부관", post = 2, valid = true, level = new[] { 10, 5, 3 }, days = new[] { 1, 2, 3, 4, 5, 6 } };
            Aide invalid = new Aide { name = "무효부관", post = 1 };
            app.SaveAideList(Path.Combine(dir, "aide.txt"), new List<Aide> { kept, invalid });
            app.LoadAideList(Path.Combine(dir, "aide.txt"));
            Aide read = context.cacheService.GetAide("왕복부관");
            Assert.NotSame(kept, read);
            Assert.Equal(2, read.post);
            Assert.Equal(kept.level, read.level);
            Assert.Equal(kept.days, read.days);
            Assert.True(read.valid);
            Assert.Null(context.cacheService.GetAide("무효부관"));

            // The reported flag survives the save and load for both true and false.
            app.SaveDiscoveryList(Path.Combine(dir, "discovery.csv"), new List<UserDiscovery> {
                new UserDiscovery { name = "왕복발견물", reported = true }, new UserDiscovery { name = "미보고발견물", reported = false } });
            app.LoadDiscoveryList(Path.Combine(dir, "discovery.csv"));
            Assert.True(context.cacheService.GetDiscovery("왕복발견물").reported);
            Assert.False(context.cacheService.GetDiscovery("미보고발견물").reported);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BrokenAideFileKeepsTheLinesBeforeTheFaultAndMissingFilesLoadNothing()
        {
            AgentApplication app = App();
            string dir = TempDir();
            string file = Path.Combine(dir, "aide.txt");
            // After the header come a well-formed line, a line with only two fields, a line whose
            // second field is not a number, and another well-formed line. The asserts show that
            // the load keeps the first aide and stops at the fault, so the last well-formed line
            // is not loaded either.
            File.WriteAllText(file, "#이름,담당\n앞부관,0,1,1,1,0,0,0,0,0,0\n짧은,줄\n깨진부관,x,1,1,1,0,0,0,0,0,0\n뒤부관,0,1,1,1,0,0,0,0,0,0\n", Encoding.Default);
            app.LoadAideList(file);
            Assert.NotNull(context.cacheService.GetAide("앞부관"));
            Assert.Null(context.cacheService.GetAide("깨진부관"));
            Assert.Null(context.cacheService.GetAide("뒤부관"));

            // Loading files that don't exist throws nothing and leaves the aide cache the same
            // size as before.
            int aides = context.cacheService.GetAideList().Count;
            app.LoadAideList(Path.Combine(dir, "none.txt"));
            app.LoadDiscoveryList(Path.Combine(dir, "none.txt"));
            Assert.Equal(aides, context.cacheService.GetAideList().Count);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AideStatusShowsDaysAgainstStat()
        {
            App();
            // The level column joins the three levels with '/'. The first days column shows 12
            // with "?" because stat[0] was never set, and the second shows 3 against stat[1] = 40.
            // The third column shows "-" even though days[2] is 50 and stat[2] is 100.
            Aide aide = new Aide { name = "상태부관", post = 0, valid = true, level = new[] { 7, 8, 9 }, days = new[] { 12, 3, 50, 0, 0, 0 } };
            aide.stat[1] = 40;
            aide.stat[2] = 100;
            context.cacheService.PutAide(aide.name, aide);
            using (AideForm form = new AideForm()) {
                // The first control of the form is taken as its list, and the row is found by the
                // aide's name in its Text.
                ListView list = (ListView)form.Controls[0];
                ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.Text == "상태부관");
                Assert.Equal(new[] { "항해", "7/8/9", "12/?", "3/40", "-" },
                    new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text });
            }
        }

        [Fact]
        public void DdeClientReadsTheCityThatTheSearchPutsWhileTheServiceRuns()
        {
            AgentApplication app = App();
            DDEService dde = context.ddeService;
            // Applications that other test classes built first may hold the name with their own server: it is let go.
            File.Delete(Path.Combine(Path.GetTempPath(), "ndde-" + DDEService.SERVICE + ".port"));
            dde.Stop();
            dde.Start();
            // Passing false to SearchCityInfo stores the city name under the item that the client
            // reads below.
            app.SearchCityInfo("리스본", false);
            using (DdeClient client = new DdeClient(DDEService.SERVICE, DDEService.TOPIC)) {
                client.Connect();
                Assert.Equal("리스본", client.Request("현재도시", 2000));
                // Requesting an item that was never put raises DdeException.
                Assert.Throws<DdeException>(() => client.Request("없는키", 2000));
            }

            // A second server under the same name stays stopped and leaves the first one serving.
            DDEService second = new DDEService();
            second.Start();
            second.Stop();
            dde.Put("현재도시", "세비야");
            using (DdeClient client = new DdeClient(DDEService.SERVICE, DDEService.TOPIC)) {
                client.Connect();
                Assert.Equal("세비야", client.Request("현재도시", 2000));
            }

            dde.Stop();
            // After Stop a connect fails. Start runs again afterwards so that later tests find the
            // service running.
            Assert.Throws<DdeException>(() => new DdeClient(DDEService.SERVICE, DDEService.TOPIC).Connect());
            dde.Start();
        }

        [Fact]
        public void CtrlAltKeyRaisesItsNameOnceAndTheApplicationDispatchesIt()
        {
            AgentApplication app = App();
            List<string> names = new List<string>();
            HotKeyService hotKeys = new HotKeyService();
            // Every name that the service raises is collected, so the count check below also
            // catches repeats caused by key auto-repeat.
            hotKeys.keyPressed += names.Add;
            hotKeys.Init();
            try {
                // Ctrl+Alt+T is held for 300 ms while messages are pumped. The key-up sits in
                // finally so a failure doesn't leave keys held down on the display.
                Xdotool("keydown ctrl+alt+t");
                Pump(300);
            } finally {
                Xdotool("keyup ctrl+alt+t");
            }
            Pump(100);
            Xdotool("keydown alt+t");
            Pump(100);
            Xdotool("keyup alt+t");
            Pump(100);
            Assert.Equal(new List<string> { "Todo" }, names);

            bool active = app.todoForm.active;
            app.ProcessHotKey(names[0]);
            Assert.NotEqual(active, app.todoForm.active);
            app.ProcessHotKey("Todo");
            app.ProcessHotKey("Unknown");
            Assert.Equal(active, app.todoForm.active);
        }

        [Fact]
        public void OpenDataFolderHandsTheFolderToExplorer()
        {
            AgentApplication app = App();
            string dir = TempDir();
            string log = Path.Combine(dir, "stubs.log");
            string old = Environment.GetEnvironmentVariable("STUB_LOG");
            // STUB_LOG is pointed at a file in the temporary folder. The finally block restores
            // the previous value, which may be null.
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            try {
                app.OpenDataFolder();
                // The launched process writes the log on its own, so the test waits up to 50 × 100
                // ms for the file to appear.
                for (int i = 0; i < 50 && !File.Exists(log); i++)
                    Thread.Sleep(100);
                Assert.Equal("explorer.exe " + AgentApplication.GetDataFolder(), File.ReadAllText(log).Trim());
            } finally {
                Environment.SetEnvironmentVariable("STUB_LOG", old);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CheckForUpdateSaysWhenThereIsNoUpdateAndWhenTheCheckFails()
        {
            AgentApplication app = App();
            string dir = TempDir();
            // the System.Deployment stand-in plays a ClickOnce install of version 1.0 in that folder
            File.WriteAllText(Path.Combine(dir, "installed.txt"), "1.0");
            Environment.SetEnvironmentVariable("DEPLOYMENT_DIR", dir);
            try {
                // With only installed.txt in the folder, the check logs the first expected [STAT]
                // line. Once available.txt is added, it logs the second.
                Assert.Contains("[STAT] 업데이트가 없음", TestSupport.Log(app.CheckForUpdate));
                File.WriteAllText(Path.Combine(dir, "available.txt"), "next");
                Assert.Contains("[STAT] 업데이트 확인 실패", TestSupport.Log(app.CheckForUpdate));
            } finally {
                // DEPLOYMENT_DIR is cleared rather than restored, because this test set it from
                // nothing.
                Environment.SetEnvironmentVariable("DEPLOYMENT_DIR", null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DebugHotkeyTogglesTheLogLevel()
        {
            AgentApplication app = App();
            bool debug = Logger.IsDebug();
            // Both thread cultures are saved and put back in finally, so that nothing the Debug
            // hotkey changes can leak into later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            try {
                app.ProcessHotKey("Debug");
                Assert.NotEqual(debug, Logger.IsDebug());
                // Switching the level also shows the log form, which the finally block disposes.
                Assert.True(app.logForm.Visible);
                app.ProcessHotKey("Debug");
                Assert.Equal(debug, Logger.IsDebug());
            } finally {
                app.logForm.Dispose();
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
