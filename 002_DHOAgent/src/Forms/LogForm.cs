/*
 * Window that shows the program's log lines. Logger hands every line to AddLog, from any thread.
 * Closing the window only hides it, so the lines are kept for the next Show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DHOAgent.Forms
{
	public class LogForm : Form
	{
		private TeldefenLogControl logControl;

		public LogForm()
		{
			this.logControl = new TeldefenLogControl();
			this.logControl.Dock = DockStyle.Fill;
			this.logControl.Font = new Font(FontFamily.GenericMonospace, 9F);
			this.Controls.Add(this.logControl);
			this.ClientSize = new Size(600, 400);
			this.Text = "로그";
		}

		public void AddLog(string line)
		{
			logControl.Append(line);
		}

		public void Clear()
		{
			logControl.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) this.Hide();
		}
	}
}
