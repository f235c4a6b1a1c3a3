/*
 * Opens guide pages and other links. With the external browser options (a browser command, or
 * Firefox or Chrome) the URL is handed to that program; otherwise it opens in this window's
 * embedded browser. The window also walks a list of guide pages one by one on the update timer's
 * tick (SetUrlList), which registers discoveries on the guide. Like MapForm, Dispose only hides the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DHOAgent.Forms
{
	public class BrowserForm : Form
	{
		private AgentContext context;
		private SynchronizationContext uiContext;
		private WebBrowser webBrowser;
		private List<string> urlList = new List<string>();
		private int urlCount;

		public BrowserForm(AgentContext context)
		{
			this.context = context;
			this.webBrowser = new WebBrowser();
			this.webBrowser.Dock = DockStyle.Fill;
			this.webBrowser.ScriptErrorsSuppressed = true;
			this.Controls.Add(this.webBrowser);
			this.ClientSize = new Size(800, 600);
			this.Text = "브라우저";
			this.uiContext = SynchronizationContext.Current;
		}

		protected override void Dispose(bool disposing)
		{
			this.Hide();
		}

		public void Navigate(string url)
		{
			Navigate(url, null, false);
		}

		/// <summary>
		/// With post, the query is sent as a form body in the embedded browser; an external
		/// browser only takes a command line, so it gets the query in the URL.
		/// </summary>
		public void Navigate(string url, string query, bool post)
		{
			string command = GetCommand();
			if (query != null && (!post || command != null))
			{
				url = url + "?" + query;
				post = false;
			}
			Logger.Info("Browser: " + url + (post ? " (POST " + query + ")" : ""));
			if (command != null)
			{
				AgentApplication.Execute(command, url);
				return;
			}
			RunOnUI(() => {
				Show();
				if (post)
				{
					webBrowser.Navigate(url, "", Encoding.UTF8.GetBytes(query), "Content-Type: application/x-www-form-urlencoded\r\n");
				}
				else
				{
					webBrowser.Navigate(url);
				}
			});
		}

		/// <summary>
		/// Opens the satellite map at a navigation point. The sea map is taken as an
		/// equirectangular world map: x runs east from longitude 0 over NaviWidth, y runs south
		/// from latitude 90 over NaviHeight.
		/// </summary>
		public void NavigateGoogleEarth(int x, int y)
		{
			double longitude = x * 360.0 / Services.MapService.NaviWidth;
			if (longitude > 180)
			{
				longitude -= 360;
			}
			double latitude = 90 - y * 180.0 / Services.MapService.NaviHeight;
			Navigate(string.Format(CultureInfo.InvariantCulture, "http://maps.google.com/maps?ll={0:0.####},{1:0.####}&z=6&t=k", latitude, longitude));
		}

		/// <summary>
		/// Paths under the guide's address, opened one at a time by tick.
		/// </summary>
		public void SetUrlList(List<string> list)
		{
			RunOnUI(() => {
				urlList = new List<string>(list);
				urlCount = list.Count;
			});
		}

		/// <summary>
		/// Called on each update pass while the window is visible: opens the next page of the
		/// list once the embedded browser has finished loading the previous one; an external
		/// browser gets one page a pass.
		/// </summary>
		public void tick()
		{
			RunOnUI(() => {
				if (urlList.Count == 0 || (GetCommand() == null && webBrowser.IsBusy))
				{
					return;
				}
				string url = urlList[0];
				urlList.RemoveAt(0);
				Text = "브라우저 (" + (urlCount - urlList.Count) + "/" + urlCount + ")";
				Navigate(GuideService.DHOGuideUrl + url);
			});
		}

		/// <summary>
		/// The external browser that the options choose (a command, then Firefox, then Chrome), or
		/// null for the embedded one.
		/// </summary>
		private string GetCommand()
		{
			AgentOption option = context.option;
			if (option.browserCommand != null && option.browserCommand.Length > 0)
			{
				return option.browserCommand;
			}
			else if (option.browserFirefox)
			{
				return "firefox";
			}
			else if (option.browserChrome)
			{
				return "chrome";
			}
			return null;
		}

		private void RunOnUI(Action action)
		{
			if (uiContext != null && SynchronizationContext.Current != uiContext)
			{
				uiContext.Post(state => action(), null);
				return;
			}
			action();
		}
	}
}
