/*
 * Lets the user set or clear a reminder alarm counted in days, with an optional repeat. Both
 * buttons write the choice into the shared AgentContext, which holds the alarm state, and then
 * switch the window back to the main control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DHOAgent {
	public class AlarmControl : System.Windows.Forms.UserControl {

		internal AgentContext context;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDownDays;
		private System.Windows.Forms.Button buttonSet;
		private System.Windows.Forms.CheckBox checkBoxRepeat;
		private System.Windows.Forms.Button buttonUnset;
		private System.Windows.Forms.GroupBox groupBox1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmControl));
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownDays = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.buttonUnset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // numericUpDownDays
            // 
            this.numericUpDownDays.AccessibleDescription = null;
            this.numericUpDownDays.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownDays, "numericUpDownDays");
            this.numericUpDownDays.Font = null;
            this.numericUpDownDays.Name = "numericUpDownDays";
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AccessibleDescription = null;
            this.checkBoxRepeat.AccessibleName = null;
            resources.ApplyResources(this.checkBoxRepeat, "checkBoxRepeat");
            this.checkBoxRepeat.BackgroundImage = null;
            this.checkBoxRepeat.Font = null;
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.UseVisualStyleBackColor = true;
            // 
            // buttonSet
            // 
            this.buttonSet.AccessibleDescription = null;
            this.buttonSet.AccessibleName = null;
            resources.ApplyResources(this.buttonSet, "buttonSet");
            this.buttonSet.BackgroundImage = null;
            this.buttonSet.Font = null;
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonAlarm_Click);
            // 
            // buttonUnset
            // 
            this.buttonUnset.AccessibleDescription = null;
            this.buttonUnset.AccessibleName = null;
            resources.ApplyResources(this.buttonUnset, "buttonUnset");
            this.buttonUnset.BackgroundImage = null;
            this.buttonUnset.Font = null;
            this.buttonUnset.Name = "buttonUnset";
            this.buttonUnset.UseVisualStyleBackColor = true;
            this.buttonUnset.Click += new System.EventHandler(this.buttonUnset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.buttonUnset);
            this.groupBox1.Controls.Add(this.buttonSet);
            this.groupBox1.Controls.Add(this.checkBoxRepeat);
            this.groupBox1.Controls.Add(this.numericUpDownDays);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // AlarmControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Name = "AlarmControl";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
        
        public AlarmControl() {
			// Uses the single shared AgentContext instance rather than one passed in.
			context = AgentContext.Instance;
			InitializeComponent();
		}

		private void buttonAlarm_Click(object sender, System.EventArgs e) {
			context.alarmDays = (int)numericUpDownDays.Value;
			context.alarmRepeat = checkBoxRepeat.Checked;
			// Clearing alarmFired lets the newly set alarm fire even if an earlier one already
			// fired.
			context.alarmFired = false;
			context.application.ShowMainControl();
		}

		private void buttonUnset_Click(object sender, System.EventArgs e) {
			// Unset stores zero days and resets the spin box to match. The repeat setting and
			// alarmFired are left as they were.
			numericUpDownDays.Value = 0;
			context.alarmDays = 0;
			context.application.ShowMainControl();
		}

	}

}
