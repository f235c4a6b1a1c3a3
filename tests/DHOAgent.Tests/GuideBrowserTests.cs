/*
 * Tests that the program's menus, hotkeys and AgentApplication methods launch the expected
 * browser, map, chart and notepad commands. It checks this through the lines that the programs on
 * PATH append to STUB_LOG. The static constructor builds one AgentApplication with a test city and
 * an API address where nothing answers. The instance constructor runs before each test and clears
 * the log and the browser, guide and server options, so every test starts from Firefox and server
 * 0. Opened waits for a given number of lines and sorts them, because each launched process writes
 * its line independently. The invest tests also run a local web server as the guide and supply the
 * key through the key file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DHOAgent.Domains;
using Xunit;

namespace DHOAgent.Tests
{
    /// <summary>
    /// J13 submit, J19 city page, J22, J25, J26: guide pages and searches through the program's menus and
    /// AgentApplication, opened in the Firefox stand-in of stubs/bin (on PATH from stubs/env.sh), which records
    /// each URL in STUB_LOG.
    /// </summary>
    public class GuideBrowserTests : IDisposable
    {
        static AgentApplication app;
        static AgentContext context;
        /// <summary>
        /// The user name is part of the log's file name, so runs by different users don't share a
        /// log.
        /// </summary>
        static readonly string stubLog = Path.Combine(Path.GetTempPath(), "guide-browser-tests-" + Environment.GetEnvironmentVariable("USER") + ".log");

        static GuideBrowserTests()
        {
            // Without a synchronization context (TestSupport) the browser window runs its list on the caller's thread.
            app = new AgentApplication();
            context = AgentContext.Instance;
            // The city is placed at 500,800 with id "1", and the town, chart and edit pages below
            // carry that id.
            context.agentService.AddCity(500, 800, "1", "세비야");
            context.agentService.inited = true;
            // No test reaches the web API address that the code names.
            context.option.apiUrl = "http://127.0.0.1:" + StubServer.FreePort();
            // Reading Handle forces the form's window handle to be created before any test uses
            // the form.
            IntPtr handle = context.agentForm.Handle;
            // The variable is set for the whole process, so every program the application launches
            // inherits it.
            Environment.SetEnvironmentVariable("STUB_LOG", stubLog);
        }

        public GuideBrowserTests()
        {
            // xUnit builds a new instance for each test, so these resets run before every test.
            File.Delete(stubLog);
            GuideService.DHOGuideUrl = "http://dhoguide.com";
            context.option.browserCommand = "";
            context.option.browserChrome = false;
            context.option.browserFirefox = true;
            context.option.serverId = 0;
        }

        /// <summary>A window left shown keeps the test host from ending under Mono.</summary>
        public void Dispose()
        {
            app.priceForm.Hide();
            app.browserForm.Hide();
        }

        /// <summary>The lines that the browser and notepad stand-ins wrote, once there are count of them, sorted: each starts apart.</summary>
        static string[] Opened(int count)
        {
            // The log is polled for up to 100 × 100 ms until it has count lines.
            Func<string[]> lines = () => File.Exists(stubLog) ? File.ReadAllLines(stubLog) : new string[0];
            for (int i = 0; i < 100 && lines().Length < count; i++)
                Thread.Sleep(100);
            // The extra 300 ms lets lines beyond count arrive too, so unexpected launches make the
            // comparison fail.
            Thread.Sleep(300);
            return lines().OrderBy(l => l).ToArray();
        }

        static void AssertOpened(params string[] expected)
        {
            // Both sides are sorted, so launch order doesn't matter. AssertOpened() with no
            // arguments checks that nothing was launched.
            Assert.Equal(expected.OrderBy(l => l), Opened(expected.Length));
        }

        /// <summary>Clicks the menu item of that name, looked for through the submenus as well.</summary>
        static bool Click(ToolStripItemCollection items, string name)
        {
            // The search is depth-first through drop-down items and clicks only the first item
            // with that name.
            foreach (ToolStripItem item in items) {
                if (item.Name == name) {
                    item.PerformClick();
                    return true;
                }
                if (item is ToolStripDropDownItem && Click(((ToolStripDropDownItem)item).DropDownItems, name))
                    return true;
            }
            return false;
        }

        static string Status()
        {
            // This reads the first item of the only StatusStrip on the agent form.
            return context.agentForm.Controls.OfType<StatusStrip>().Single().Items[0].Text;
        }

        [Fact]
        public void HelpOpensTheWikiPageOfTheChosenGuide()
        {
            ToolStripItemCollection menu = context.agentForm.contextMenuStripMain.Items;
            // Help opens the wiki page of the guide that is chosen at that moment: first the
            // default guide, then, after the second guide is chosen, that guide's page.
            Click(menu, "helpToolStripMenuItem");
            Click(menu, "dhoGuideUrl2ToolStripMenuItem");
            Click(menu, "helpToolStripMenuItem");
            AssertOpened("firefox http://dhoguide.com/wiki/DHOAgent", "firefox http://www.sailwiki.example/wiki/DHOAgent");
        }

        [Fact]
        public void UserKeyOpensTheKeyFileInNotepad()
        {
            Click(context.agentForm.contextMenuStripMain.Items, "dhoGuideUserKeyToolStripMenuItem");
            AssertOpened("notepad " + AgentApplication.GetGuideAPIKeyFileName());
        }

        [Fact]
        public void KeywordSearchPassesTheQueryAndAnEmptyKeywordOpensTheHomePage()
        {
            TextBox keyword = context.agentForm.mainControl.textBoxKeyword;
            // An empty keyword opens the guide's home page. Otherwise the query goes into
            // is_keyword encoded as UTF-8 with %XX escapes, and the space becomes %20.
            keyword.Text = "";
            app.SearchKeyword();
            keyword.Text = "퀘 보물";
            app.SearchKeyword();
            AssertOpened("firefox http://dhoguide.com/", "firefox http://dhoguide.com/?mid=home&act=info_search&is_keyword=%ED%80%98%20%EB%B3%B4%EB%AC%BC");
        }

        [Fact]
        public void QuestSearchWithoutAGameWindowSearchesNothing()
        {
            // With no game window, the status bar reports that and nothing is launched.
            app.SearchQuest();
            Assert.Equal("퀘스트 인식 불가", Status());
            AssertOpened();
        }

        [Fact]
        public void CityPageOpensOnlyWhenAsked()
        {
            // The point 510,790 lies near the city at 500,800 and resolves to it. Only the call
            // with true opens the town page of id 1.
            app.SearchCityInfo(new Point(510, 790), false);
            app.SearchCityInfo(new Point(510, 790), true);
            AssertOpened("firefox http://dhoguide.com/info/towns/1");
        }

        [Fact]
        public void GoogleMapHotkeyOpensTheMapAtTheMapCentreWithWesternLongitudesPastTheDateLine()
        {
            app.mapForm.SetCenterPoint(12288, 2048);
            app.ProcessHotKey("GoogleMap");
            // The map keeps its corner on its own grid, so the latitude may come back as 45.0…
            Assert.Matches(@"^firefox http://maps\.google\.com/maps\?ll=45(\.\d+)?,-90&z=6&t=k$", Opened(1).Single());
        }

        [Fact]
        public void BrowserCommandComesBeforeFirefoxAndFirefoxBeforeChrome()
        {
            // A non-empty browserCommand is used even with Chrome enabled. With the command empty,
            // Firefox wins over Chrome. With Firefox off, Chrome is used.
            context.option.browserChrome = true;
            context.option.browserCommand = "chrome";
            app.Navigate("http://dhoguide.com/a");
            context.option.browserCommand = "";
            app.Navigate("http://dhoguide.com/b");
            context.option.browserFirefox = false;
            app.Navigate("http://dhoguide.com/c");
            AssertOpened("chrome http://dhoguide.com/a", "firefox http://dhoguide.com/b", "chrome http://dhoguide.com/c");
        }

        [Fact]
        public void GuildStorePageIsThatOfTheChosenServer()
        {
            // The chosen serverId goes into the page's server_id.
            context.option.serverId = 2;
            ToolStrip toolStrip = (ToolStrip)context.agentForm.mainControl.Controls.Find("toolStrip1", true).Single();
            Click(toolStrip.Items, "guildStoreToolStripMenuItem");
            AssertOpened("firefox http://agent-host.example/app/guild_store_list.php?server_id=2");
        }

        [Fact]
        public void GraphOpensTheChartOfTheSelectedPrice()
        {
            // The chart link carries server_id 1, the city id 1, type B for the buy list and the
            // item name encoded as UTF-8.
            context.option.serverId = 1;
            City city = context.agentService.GetCityByName("세비야", false);
            PriceResult result = new PriceResult();
            result.city = city;
            result.priceList.Add(new Price(city, Price.TYPE_BUY, "크로스보우", 200, 90, 1));
            PriceForm priceForm = app.priceForm;
            priceForm.Show();
            priceForm.SetPriceList(result);
            ListView buy = (ListView)priceForm.Controls.Find("listViewBuy", true).Single();
            buy.Items[0].Selected = true;
            Click(priceForm.ContextMenuStrip.Items, "graphToolStripMenuItem");
            AssertOpened("firefox http://charts.example/price_chart.php?server_id=1&city_id=1&type=B&item_name=%ED%81%AC%EB%A1%9C%EC%8A%A4%EB%B3%B4%EC%9A%B0");
        }

        [Fact]
        public void UpdateDiscoveriesVisitsEachKnownSingleDiscoveryOnce()
        {
            // Codes 1002 and 1003 share one name, and one cached name has no code at all, so only
            // 1001 and 1004 are visited. Each is visited once, and the title counts 2 of 2.
            context.agentService.AddDiscoveryCode("1001", "시험 발견물 가");
            context.agentService.AddDiscoveryCode("1002", "시험 발견물 나");
            context.agentService.AddDiscoveryCode("1003", "시험 발견물 나");
            context.agentService.AddDiscoveryCode("1004", "시험 발견물 다");
            foreach (string name in new[] { "시험 발견물 가", "시험 발견물 나", "없는 발견물", "시험 발견물 다" })
                context.cacheService.PutDiscovery(name, new UserDiscovery() { name = name });
            app.UpdateDiscoveryList();
            // Each tick lets the browser window work through its list, and four ticks are enough
            // to reach both pages.
            for (int i = 0; i < 4; i++)
                app.browserForm.tick();
            AssertOpened("firefox http://dhoguide.com/exec/run/done/1001", "firefox http://dhoguide.com/exec/run/done/1004");
            Assert.Equal("브라우저 (2/2)", app.browserForm.Text);
        }

        /// <summary>The investment last read from the window; a screen without one hands it on as it is.</summary>
        static Investment ReadInvestment()
        {
            // Development 1200, value 50000 and the seven nation shares are the values that get
            // submitted and then compared on the second submit.
            Investment investment = new Investment(context.agentService.GetCityByName("세비야", false));
            investment.development = 1200;
            investment.value = 50000;
            investment.nation = new[] { 10, 20, 30, 40, 0, 0, 0 };
            context.agentService.investment = investment;
            return investment;
        }

        static void Invest(string key)
        {
            // The key file exists only while Init reads it. It is deleted afterwards, so no key is
            // left behind for other tests.
            string keyFile = AgentApplication.GetGuideAPIKeyFileName();
            File.WriteAllText(keyFile, key + "\r\n");
            try {
                context.guideService.Init();
            } finally {
                File.Delete(keyFile);
            }
            // A blank 800×600 bitmap shows no investment, so the investment that ReadInvestment
            // stored is the one used.
            app.UpdateInvestment(new Bitmap(800, 600), true);
        }

        [Fact]
        public void InvestSubmitsToTheGuideAndThenFindsNoChange()
        {
            using (StubServer web = new StubServer("stubs/web/server.py")) {
                GuideService.DHOGuideUrl = web.Url;
                Investment investment = ReadInvestment();
                // With a 32-character key, the first submit succeeds and marks the investment
                // committed. The second finds no change, and no page opens.
                Invest("0123456789abcdef0123456789abcdef");
                Assert.Equal("투자 정보 입력 성공", Status());
                Assert.True(investment.committed);
                Invest("0123456789abcdef0123456789abcdef");
                Assert.Equal("투자 정보 변화 없음", Status());
                AssertOpened();
            }
        }

        [Fact]
        public void InvestOpensTheGuidePageWithoutAValidKeyOrAnAnswer()
        {
            using (StubServer web = new StubServer("stubs/web/server.py")) {
                GuideService.DHOGuideUrl = web.Url;
                ReadInvestment();
                // A 31-character key disables the guide service and opens the edit page instead.
                // With a 32-character key but no server at the guide address, the service stays
                // enabled and that address's edit page opens.
                Invest("0123456789abcdef0123456789abcde");
                Assert.False(context.guideService.enabled);
                GuideService.DHOGuideUrl = "http://127.0.0.1:" + StubServer.FreePort();
                ReadInvestment();
                Invest("0123456789abcdef0123456789abcdef");
                Assert.True(context.guideService.enabled);
                AssertOpened("firefox " + web.Url + "/edit/towns_devel/1", "firefox " + GuideService.DHOGuideUrl + "/edit/towns_devel/1");
            }
        }
    }
}
