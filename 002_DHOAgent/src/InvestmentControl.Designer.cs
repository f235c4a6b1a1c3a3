namespace DHOAgent
{
    partial class InvestmentControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvestmentControl));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxInvest = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxInvestCity = new System.Windows.Forms.TextBox();
            this.buttonInvest = new System.Windows.Forms.Button();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AccessibleDescription = null;
            this.tableLayoutPanel3.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackgroundImage = null;
            this.tableLayoutPanel3.Controls.Add(this.textBoxInvest, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Font = null;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // textBoxInvest
            // 
            this.textBoxInvest.AccessibleDescription = null;
            this.textBoxInvest.AccessibleName = null;
            resources.ApplyResources(this.textBoxInvest, "textBoxInvest");
            this.textBoxInvest.BackgroundImage = null;
            this.textBoxInvest.Name = "textBoxInvest";
            this.textBoxInvest.ReadOnly = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AccessibleDescription = null;
            this.tableLayoutPanel4.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.BackgroundImage = null;
            this.tableLayoutPanel4.Controls.Add(this.textBoxInvestCity, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.buttonInvest, 0, 0);
            this.tableLayoutPanel4.Font = null;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // textBoxInvestCity
            // 
            this.textBoxInvestCity.AccessibleDescription = null;
            this.textBoxInvestCity.AccessibleName = null;
            resources.ApplyResources(this.textBoxInvestCity, "textBoxInvestCity");
            this.textBoxInvestCity.BackgroundImage = null;
            this.textBoxInvestCity.Font = null;
            this.textBoxInvestCity.Name = "textBoxInvestCity";
            this.textBoxInvestCity.ReadOnly = true;
            // 
            // buttonInvest
            // 
            this.buttonInvest.AccessibleDescription = null;
            this.buttonInvest.AccessibleName = null;
            resources.ApplyResources(this.buttonInvest, "buttonInvest");
            this.buttonInvest.BackgroundImage = null;
            this.buttonInvest.Font = null;
            this.buttonInvest.Name = "buttonInvest";
            this.buttonInvest.UseVisualStyleBackColor = true;
            this.buttonInvest.Click += new System.EventHandler(this.buttonInvest_Click);
            // 
            // InvestmentControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Font = null;
            this.Name = "InvestmentControl";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        internal System.Windows.Forms.TextBox textBoxInvestCity;
        private System.Windows.Forms.Button buttonInvest;
        internal System.Windows.Forms.TextBox textBoxInvest;
    }
}
