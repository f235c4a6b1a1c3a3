/*
 * Shows the buy and sell prices of a PriceResult in two list tabs and offers a context menu of
 * view options, charts and error reports. SetPriceList(PriceResult) stores the city and price
 * list, rebuilds both tabs through GetListViewItem and writes the status bar. The recent-price
 * filter, tax mode, darkening and minute display are read while rows are built, so a changed
 * setting shows only after the list is rebuilt. ListByItem fetches one item's prices from every
 * town, can publish them through the DDE service, and then displays them the same way.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using DHOAgent.Utils;

namespace DHOAgent
{
    public class PriceForm : Form
    {
        private FormListener formListener;
        private City city;
	/// <summary>
	/// Age cutoff in seconds, taken from the chosen menu item's Tag, such as 10800 for three hours;
	/// 0 shows every price.
	/// </summary>
	private int recentPrice = 0;
	/// <summary>
	/// -1 shows the stored price value; 0, 7 or 14 recomputes each price at that tax percentage.
	/// </summary>
	private int tax = -1;
        private AgentContext context;
        private List<Price> priceList;

	    public bool active;

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageBuy;
        private System.Windows.Forms.TabPage tabPageSell;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem recentPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentPriceNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentPrice3HoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentPrice6HoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentPrice12HoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentPrice24HoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listViewBuy;
        private System.Windows.Forms.ListView listViewSell;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionDarkenOldPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeInMinutesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;

        public PriceForm(AgentContext context)
        {
            this.context = context;
            InitializeComponent();

            formListener = new FormListener("Price", this, true, true);
        }

        public void Show()
        {
	    base.Show();
	    this.WindowState = FormWindowState.Normal;
	    active = true;
        }

	/// <summary>
	/// Clears active and hides the window; Show sets active again.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
	    this.active = false;
	    this.Hide();
	}

        public void FetchFromServer(int serverId, City city)
	{
	}

	public void SetStatus(string text)
	{
	    ControlUtils.SetText(this, toolStripStatusLabel1, text);
	}

	/// <summary>
	/// Builds one row with four columns: name without spaces, price, rate with trend mark, and age.
	/// Tag keeps the Price so menu handlers can find it from the selection.
	/// </summary>
	public ListViewItem GetListViewItem(Price price)
	{
	    ListViewItem li = new ListViewItem();
	    li.Text = price.name.Replace(" ", "");

	    if (tax == -1)
	    {
		li.SubItems.Add(price.value.ToString());
	    }
	    else if (price.standard > 0)
	    {
		// Buy prices add the tax and sell prices subtract it. For example, standard 1000, rate
		// 136, buy at 7% gives 136000 * 107 / 10000 = 1455.
		int tmp = price.standard * price.rate * (100 + (price.type == Price.TYPE_BUY ? tax : -tax)) / 10000; 
		// Results above 1000 are rounded to the nearest ten, with 5 rounding up, so 1455 becomes
		// 1460.
		if (tmp > 1000)
		{
			int x = tmp / 10;
			int y = tmp % 10 < 5 ? 0 : 1;
			tmp = (x + y) * 10;
		}
		li.SubItems.Add(tmp.ToString());
	    }
	    else
	    {
		// With tax mode on, a price without a standard base can't be recomputed.
		li.SubItems.Add("?");
	    }
	    li.SubItems.Add(price.rate.ToString() + price.GetTrendSign());
	    li.SubItems.Add(context.option.priceTimeInMinutes ? price.GetTimeStringInMins() : price.GetTimeString());
	    int v;
	    if (context.option.darkenOldPrice)
	    {
		// w is the minutes left before 24 hours have passed, and 0 once a price is a day old.
		int w = Math.Max(0, 24 * 60 - price.time / 60);
		// Squaring makes the row darken faster as it ages. The extra 1 in the divisor keeps the
		// result at 255 or less: 1440² / 8100 would be 256, which Color.FromArgb rejects. At 12
		// hours old, w = 720 and v = 63.
		v = (w * w) / (90 * 90 + 1);
		li.BackColor = Color.FromArgb(v, v, v);
	    }
	    else
	    {
		v = 255;
	    }

	    if (price.trend > 0)
	    {
		// warning
		li.ForeColor = Color.Red;
	    }
	    else if (price.trend < 0)
	    {
		// info
		li.ForeColor = Color.Blue;
	    }
	    else
	    {
		// Text turns white on dark rows. With darkening off, v is 255, so the text stays black.
		li.ForeColor = v < 192 ? Color.White : Color.Black;
	    }
	    li.Tag = price;

	    return li;
	}

	internal void RefreshList()
	{
		listViewBuy.Refresh();
		listViewSell.Refresh();
	}

	/// <summary>
	/// Clears both tabs first, so a null list leaves them empty. Each price goes to the Buy or Sell
	/// tab by its type.
	/// </summary>
	internal void SetPriceList(List<Price> priceList)
	{
		listViewBuy.Items.Clear();
		listViewSell.Items.Clear();

		if (priceList == null)
			return;

		foreach (Price price in priceList)
		{
		    // price.time is an age in seconds, so only prices newer than the cutoff are kept.
		    if (recentPrice == 0 || price.time <= recentPrice)
		    {
			ListViewItem li = GetListViewItem(price);
			if (price.type == Price.TYPE_BUY)
				listViewBuy.Items.Add(li);
			else
				listViewSell.Items.Add(li);
		    }
		}
	}
        // 시세 보기를 호출할 때마다 호출된다.
	internal void SetPriceList(PriceResult result)
	{
		city = result.city; 
		priceList = result.priceList;

		SetPriceList(priceList);
		RefreshList();

		if (city != null)
		{
		    StringBuilder sb = new StringBuilder(city.name);
		    // The status reads "city: time: status" when there is a status, and just the city name
		    // otherwise.
		    if (result.status != null && result.status != "")
		    {
			sb.Append(": ");
			sb.Append(TimeUtils.GetTimeString(result.statusTime, true));
			sb.Append(": ");
			sb.Append(result.status);
		    }
		    SetStatus(sb.ToString());
		}
		else if (result.item != null)
		{
			SetStatus(result.item.name);
		}
	}

	#region option

	/// <summary>
	/// Checks only the menu item whose Tag matches. The type test skips the separator, which has no
	/// Tag. The list is not rebuilt here.
	/// </summary>
	public void SetOptionRecentPrice(int recentPrice)
	{
		foreach (ToolStripItem ti in recentPriceToolStripMenuItem.DropDownItems)
		{
		    if (ti is ToolStripMenuItem)
		    {
			ToolStripMenuItem mi = (ToolStripMenuItem)ti;
			mi.Checked = mi.Tag.ToString() == recentPrice.ToString();
		    }
		}

		this.recentPrice = recentPrice;
	}

	public void SetOptionDarkenOld(bool value)
	{
		this.optionDarkenOldPriceToolStripMenuItem.Checked = value;
		context.option.darkenOldPrice = value;
	}

	private void recentPriceToolStripMenuItem_Click(object sender, EventArgs e)
	{
		SetOptionRecentPrice(int.Parse(((ToolStripMenuItem)sender).Tag.ToString()));
	}

	private void optionDarkenOldPriceToolStripMenuItem_Click(object sender, EventArgs e)
	{
		SetOptionDarkenOld(this.optionDarkenOldPriceToolStripMenuItem.Checked);
	}

	#endregion

	private void reportErrorToolStripMenuItem_Click(object sender, EventArgs e)
	{
		DialogResult result = MessageBox.Show("가격 오류를 보고합니다.", "가격 오류 보고",
							  MessageBoxButtons.OKCancel);
		if (result == DialogResult.OK)
		    context.priceService.ReportError(city);
	}

	/// <summary>
	/// Keys other than 0 to 3 leave tax as it is, but the title and list are still rebuilt.
	/// </summary>
	private void tabControl1_KeyDown(object sender, KeyEventArgs e)
	{
		// 사용자가 번호키를 누르면 세율 기준으로 가격 계산.
		if (e.KeyCode == Keys.D0)
		    tax = -1;
		else if (e.KeyCode == Keys.D1)
		    tax = 0;
		else if (e.KeyCode == Keys.D2)
		    tax = 7;
		else if (e.KeyCode == Keys.D3)
		    tax = 14;

		this.Text = "시세" + (tax >= 0 ? " - 세금 " + tax + "%" : "");
		SetPriceList(priceList);
		listViewBuy.Refresh();
	}

	/// <summary>
	/// Uses the list of the visible tab and returns the first selected Price, or null if nothing is
	/// selected.
	/// </summary>
	private Price GetSelectedEntry()
	{
		ListView lv = (tabControl1.SelectedTab == tabPageBuy ?
			listViewBuy : listViewSell);

		foreach (ListViewItem i in lv.SelectedItems)
		{
		    return (Price)i.Tag;
		}
		return null;
	}

	// 이 아이템에 대한 전체 가격 내역(다른 마을의 내역 포함)
	public void ListByItem(string name)
	{
		// Unknown item names and failed fetches return before the displayed list is touched.
		Item item = Item.ValueOf(name);
		if (item == null)
			return;

		// 가격 가져오기.
		PriceResult result = context.priceService.FetchFromServer(item);
		if (result == null)
			return;

		// 가격표 내보내기.
		if (context.option.ddeServiceSharedPrice)
		{
		    foreach (Price price in result.priceList)
		    {
			{
				// Each key joins the shared-price prefix, the town name, a sell or buy field name
				// and the item name. Value and rate are always published; trend and time are
				// published only with the detail option.
				String key = "공유시세." + price.name + "." + 
					(price.type == Price.TYPE_SELL ? "매각가." : "구입가.") +
					item.name;
				context.ddeService.Put(key, price.value.ToString());
			}
			{
				String key = "공유시세." + price.name + "." + 
					(price.type == Price.TYPE_SELL ? "매각가율." : "구입가율.") +
						  item.name;
				context.ddeService.Put(key, price.rate.ToString());
			}
			if (context.option.ddeServiceSharedPriceDetail)
			{
			    {
				String key = "공유시세." + price.name + "." + 
					(price.type == Price.TYPE_SELL ? "매각가추세." : "구입가추세.") +
						item.name;
				context.ddeService.Put(key, price.trend.ToString());
			    }
			    {
				String key = "공유시세." + price.name + "." + 
					(price.type == Price.TYPE_SELL ? "매각가시간." : "구입가시간.") +
						  item.name;
				context.ddeService.Put(key, price.time.ToString());
			    }
			}
		    }
		}

		SetPriceList(result);
	}

	private void itemPriceToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Price selectedPrice = GetSelectedEntry();
		// Only rows that carry a city can be looked up or charted.
		if (selectedPrice == null || selectedPrice.city == null)
		    return;
		    
		ListByItem(selectedPrice.name);
	}

	private void timeInMinutesToolStripMenuItem_Click(object sender, EventArgs e)
	{
		SetOptionTimeInMinutes(timeInMinutesToolStripMenuItem.Checked);
	}

	public void SetOptionTimeInMinutes(bool value)
	{
		context.option.priceTimeInMinutes = value;
		timeInMinutesToolStripMenuItem.Checked = value;
	}

	private void graphToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Price selectedPrice = GetSelectedEntry();
		if (selectedPrice == null || selectedPrice.city == null)
		    return;

		QueryStringBuilder builder = new QueryStringBuilder();
		builder.Append("server_id", context.option.serverId.ToString());
		builder.Append("city_id", selectedPrice.city.infoCode);
		// type is tested as a bool here, with true sent as S and false as B.
		builder.Append("type", selectedPrice.type ? "S" : "B");
		builder.Append("item_name", selectedPrice.name);

		context.application.Navigate("http://charts.example/price_chart.php?" 
					     + builder.ToString());
	}

	/// <summary>
	/// Designer layout code. The recent-price menu Tags are second counts that
	/// recentPriceToolStripMenuItem_Click parses with int.Parse.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceForm));
		this.statusStrip1 = new System.Windows.Forms.StatusStrip();
		this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPageBuy = new System.Windows.Forms.TabPage();
		this.listViewBuy = new System.Windows.Forms.ListView();
		this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
		this.tabPageSell = new System.Windows.Forms.TabPage();
		this.listViewSell = new System.Windows.Forms.ListView();
		this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
		this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.recentPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.recentPriceNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.recentPrice3HoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.recentPrice6HoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.recentPrice12HoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.recentPrice24HoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.optionDarkenOldPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.timeInMinutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reportErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.itemPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.panel1 = new System.Windows.Forms.Panel();
		this.statusStrip1.SuspendLayout();
		this.tabControl1.SuspendLayout();
		this.tabPageBuy.SuspendLayout();
		this.tabPageSell.SuspendLayout();
		this.contextMenuStrip1.SuspendLayout();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// statusStrip1
		// 
		this.statusStrip1.AccessibleDescription = null;
		this.statusStrip1.AccessibleName = null;
		resources.ApplyResources(this.statusStrip1, "statusStrip1");
		this.statusStrip1.BackgroundImage = null;
		this.statusStrip1.Font = null;
		this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1});
		this.statusStrip1.Name = "statusStrip1";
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
		// tabControl1
		// 
		this.tabControl1.AccessibleDescription = null;
		this.tabControl1.AccessibleName = null;
		resources.ApplyResources(this.tabControl1, "tabControl1");
		this.tabControl1.BackgroundImage = null;
		this.tabControl1.Controls.Add(this.tabPageBuy);
		this.tabControl1.Controls.Add(this.tabPageSell);
		this.tabControl1.Font = null;
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
		// 
		// tabPageBuy
		// 
		this.tabPageBuy.AccessibleDescription = null;
		this.tabPageBuy.AccessibleName = null;
		resources.ApplyResources(this.tabPageBuy, "tabPageBuy");
		this.tabPageBuy.BackgroundImage = null;
		this.tabPageBuy.Controls.Add(this.listViewBuy);
		this.tabPageBuy.Font = null;
		this.tabPageBuy.Name = "tabPageBuy";
		this.tabPageBuy.UseVisualStyleBackColor = true;
		// 
		// listViewBuy
		// 
		this.listViewBuy.AccessibleDescription = null;
		this.listViewBuy.AccessibleName = null;
		resources.ApplyResources(this.listViewBuy, "listViewBuy");
		this.listViewBuy.BackgroundImage = null;
		this.listViewBuy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4});
		this.listViewBuy.FullRowSelect = true;
		this.listViewBuy.GridLines = true;
		this.listViewBuy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.listViewBuy.Name = "listViewBuy";
		this.listViewBuy.UseCompatibleStateImageBehavior = false;
		this.listViewBuy.View = System.Windows.Forms.View.Details;
		// 
		// columnHeader1
		// 
		resources.ApplyResources(this.columnHeader1, "columnHeader1");
		// 
		// columnHeader2
		// 
		resources.ApplyResources(this.columnHeader2, "columnHeader2");
		// 
		// columnHeader3
		// 
		resources.ApplyResources(this.columnHeader3, "columnHeader3");
		// 
		// columnHeader4
		// 
		resources.ApplyResources(this.columnHeader4, "columnHeader4");
		// 
		// tabPageSell
		// 
		this.tabPageSell.AccessibleDescription = null;
		this.tabPageSell.AccessibleName = null;
		resources.ApplyResources(this.tabPageSell, "tabPageSell");
		this.tabPageSell.BackgroundImage = null;
		this.tabPageSell.Controls.Add(this.listViewSell);
		this.tabPageSell.Font = null;
		this.tabPageSell.Name = "tabPageSell";
		this.tabPageSell.UseVisualStyleBackColor = true;
		// 
		// listViewSell
		// 
		this.listViewSell.AccessibleDescription = null;
		this.listViewSell.AccessibleName = null;
		resources.ApplyResources(this.listViewSell, "listViewSell");
		this.listViewSell.BackgroundImage = null;
		this.listViewSell.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7,
			this.columnHeader8});
		this.listViewSell.FullRowSelect = true;
		this.listViewSell.GridLines = true;
		this.listViewSell.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.listViewSell.Name = "listViewSell";
		this.listViewSell.UseCompatibleStateImageBehavior = false;
		this.listViewSell.View = System.Windows.Forms.View.Details;
		// 
		// columnHeader5
		// 
		resources.ApplyResources(this.columnHeader5, "columnHeader5");
		// 
		// columnHeader6
		// 
		resources.ApplyResources(this.columnHeader6, "columnHeader6");
		// 
		// columnHeader7
		// 
		resources.ApplyResources(this.columnHeader7, "columnHeader7");
		// 
		// columnHeader8
		// 
		resources.ApplyResources(this.columnHeader8, "columnHeader8");
		// 
		// contextMenuStrip1
		// 
		this.contextMenuStrip1.AccessibleDescription = null;
		this.contextMenuStrip1.AccessibleName = null;
		resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
		this.contextMenuStrip1.BackgroundImage = null;
		this.contextMenuStrip1.Font = null;
		this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.recentPriceToolStripMenuItem,
			this.viewToolStripMenuItem,
			this.graphToolStripMenuItem,
			this.reportErrorToolStripMenuItem,
			this.itemPriceToolStripMenuItem});
		this.contextMenuStrip1.Name = "contextMenuStrip1";
		this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		// 
		// recentPriceToolStripMenuItem
		// 
		this.recentPriceToolStripMenuItem.AccessibleDescription = null;
		this.recentPriceToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.recentPriceToolStripMenuItem, "recentPriceToolStripMenuItem");
		this.recentPriceToolStripMenuItem.BackgroundImage = null;
		this.recentPriceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.recentPriceNoneToolStripMenuItem,
			this.toolStripSeparator1,
			this.recentPrice3HoursToolStripMenuItem,
			this.recentPrice6HoursToolStripMenuItem,
			this.recentPrice12HoursToolStripMenuItem,
			this.recentPrice24HoursToolStripMenuItem});
		this.recentPriceToolStripMenuItem.Name = "recentPriceToolStripMenuItem";
		this.recentPriceToolStripMenuItem.ShortcutKeyDisplayString = null;
		// 
		// recentPriceNoneToolStripMenuItem
		// 
		this.recentPriceNoneToolStripMenuItem.AccessibleDescription = null;
		this.recentPriceNoneToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.recentPriceNoneToolStripMenuItem, "recentPriceNoneToolStripMenuItem");
		this.recentPriceNoneToolStripMenuItem.BackgroundImage = null;
		this.recentPriceNoneToolStripMenuItem.Checked = true;
		this.recentPriceNoneToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		this.recentPriceNoneToolStripMenuItem.Name = "recentPriceNoneToolStripMenuItem";
		this.recentPriceNoneToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.recentPriceNoneToolStripMenuItem.Tag = "0";
		this.recentPriceNoneToolStripMenuItem.Click += new System.EventHandler(this.recentPriceToolStripMenuItem_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.AccessibleDescription = null;
		this.toolStripSeparator1.AccessibleName = null;
		resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		// 
		// recentPrice3HoursToolStripMenuItem
		// 
		this.recentPrice3HoursToolStripMenuItem.AccessibleDescription = null;
		this.recentPrice3HoursToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.recentPrice3HoursToolStripMenuItem, "recentPrice3HoursToolStripMenuItem");
		this.recentPrice3HoursToolStripMenuItem.BackgroundImage = null;
		this.recentPrice3HoursToolStripMenuItem.Name = "recentPrice3HoursToolStripMenuItem";
		this.recentPrice3HoursToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.recentPrice3HoursToolStripMenuItem.Tag = "10800";
		this.recentPrice3HoursToolStripMenuItem.Click += new System.EventHandler(this.recentPriceToolStripMenuItem_Click);
		// 
		// recentPrice6HoursToolStripMenuItem
		// 
		this.recentPrice6HoursToolStripMenuItem.AccessibleDescription = null;
		this.recentPrice6HoursToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.recentPrice6HoursToolStripMenuItem, "recentPrice6HoursToolStripMenuItem");
		this.recentPrice6HoursToolStripMenuItem.BackgroundImage = null;
		this.recentPrice6HoursToolStripMenuItem.Name = "recentPrice6HoursToolStripMenuItem";
		this.recentPrice6HoursToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.recentPrice6HoursToolStripMenuItem.Tag = "21600";
		this.recentPrice6HoursToolStripMenuItem.Click += new System.EventHandler(this.recentPriceToolStripMenuItem_Click);
		// 
		// recentPrice12HoursToolStripMenuItem
		// 
		this.recentPrice12HoursToolStripMenuItem.AccessibleDescription = null;
		this.recentPrice12HoursToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.recentPrice12HoursToolStripMenuItem, "recentPrice12HoursToolStripMenuItem");
		this.recentPrice12HoursToolStripMenuItem.BackgroundImage = null;
		this.recentPrice12HoursToolStripMenuItem.Name = "recentPrice12HoursToolStripMenuItem";
		this.recentPrice12HoursToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.recentPrice12HoursToolStripMenuItem.Tag = "43200";
		this.recentPrice12HoursToolStripMenuItem.Click += new System.EventHandler(this.recentPriceToolStripMenuItem_Click);
		// 
		// recentPrice24HoursToolStripMenuItem
		// 
		this.recentPrice24HoursToolStripMenuItem.AccessibleDescription = null;
		this.recentPrice24HoursToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.recentPrice24HoursToolStripMenuItem, "recentPrice24HoursToolStripMenuItem");
		this.recentPrice24HoursToolStripMenuItem.BackgroundImage = null;
		this.recentPrice24HoursToolStripMenuItem.Name = "recentPrice24HoursToolStripMenuItem";
		this.recentPrice24HoursToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.recentPrice24HoursToolStripMenuItem.Tag = "86400";
		this.recentPrice24HoursToolStripMenuItem.Click += new System.EventHandler(this.recentPriceToolStripMenuItem_Click);
		// 
		// viewToolStripMenuItem
		// 
		this.viewToolStripMenuItem.AccessibleDescription = null;
		this.viewToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
		this.viewToolStripMenuItem.BackgroundImage = null;
		this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.optionDarkenOldPriceToolStripMenuItem,
			this.timeInMinutesToolStripMenuItem});
		this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
		this.viewToolStripMenuItem.ShortcutKeyDisplayString = null;
		// 
		// optionDarkenOldPriceToolStripMenuItem
		// 
		this.optionDarkenOldPriceToolStripMenuItem.AccessibleDescription = null;
		this.optionDarkenOldPriceToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.optionDarkenOldPriceToolStripMenuItem, "optionDarkenOldPriceToolStripMenuItem");
		this.optionDarkenOldPriceToolStripMenuItem.BackgroundImage = null;
		this.optionDarkenOldPriceToolStripMenuItem.CheckOnClick = true;
		this.optionDarkenOldPriceToolStripMenuItem.Name = "optionDarkenOldPriceToolStripMenuItem";
		this.optionDarkenOldPriceToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.optionDarkenOldPriceToolStripMenuItem.Click += new System.EventHandler(this.optionDarkenOldPriceToolStripMenuItem_Click);
		// 
		// timeInMinutesToolStripMenuItem
		// 
		this.timeInMinutesToolStripMenuItem.AccessibleDescription = null;
		this.timeInMinutesToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.timeInMinutesToolStripMenuItem, "timeInMinutesToolStripMenuItem");
		this.timeInMinutesToolStripMenuItem.BackgroundImage = null;
		this.timeInMinutesToolStripMenuItem.CheckOnClick = true;
		this.timeInMinutesToolStripMenuItem.Name = "timeInMinutesToolStripMenuItem";
		this.timeInMinutesToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.timeInMinutesToolStripMenuItem.Click += new System.EventHandler(this.timeInMinutesToolStripMenuItem_Click);
		// 
		// graphToolStripMenuItem
		// 
		this.graphToolStripMenuItem.AccessibleDescription = null;
		this.graphToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.graphToolStripMenuItem, "graphToolStripMenuItem");
		this.graphToolStripMenuItem.BackgroundImage = null;
		this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
		this.graphToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
		// 
		// reportErrorToolStripMenuItem
		// 
		this.reportErrorToolStripMenuItem.AccessibleDescription = null;
		this.reportErrorToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.reportErrorToolStripMenuItem, "reportErrorToolStripMenuItem");
		this.reportErrorToolStripMenuItem.BackgroundImage = null;
		this.reportErrorToolStripMenuItem.Name = "reportErrorToolStripMenuItem";
		this.reportErrorToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.reportErrorToolStripMenuItem.Click += new System.EventHandler(this.reportErrorToolStripMenuItem_Click);
		// 
		// itemPriceToolStripMenuItem
		// 
		this.itemPriceToolStripMenuItem.AccessibleDescription = null;
		this.itemPriceToolStripMenuItem.AccessibleName = null;
		resources.ApplyResources(this.itemPriceToolStripMenuItem, "itemPriceToolStripMenuItem");
		this.itemPriceToolStripMenuItem.BackgroundImage = null;
		this.itemPriceToolStripMenuItem.Name = "itemPriceToolStripMenuItem";
		this.itemPriceToolStripMenuItem.ShortcutKeyDisplayString = null;
		this.itemPriceToolStripMenuItem.Click += new System.EventHandler(this.itemPriceToolStripMenuItem_Click);
		// 
		// panel1
		// 
		this.panel1.AccessibleDescription = null;
		this.panel1.AccessibleName = null;
		resources.ApplyResources(this.panel1, "panel1");
		this.panel1.BackgroundImage = null;
		this.panel1.Controls.Add(this.tabControl1);
		this.panel1.Font = null;
		this.panel1.Name = "panel1";
		// 
		// PriceForm
		// 
		this.AccessibleDescription = null;
		this.AccessibleName = null;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		resources.ApplyResources(this, "$this");
		this.BackgroundImage = null;
		this.ContextMenuStrip = this.contextMenuStrip1;
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.statusStrip1);
		this.Font = null;
		this.Name = "PriceForm";
		this.statusStrip1.ResumeLayout(false);
		this.statusStrip1.PerformLayout();
		this.tabControl1.ResumeLayout(false);
		this.tabPageBuy.ResumeLayout(false);
		this.tabPageSell.ResumeLayout(false);
		this.contextMenuStrip1.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
    }
}
