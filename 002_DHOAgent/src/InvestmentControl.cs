/*
 * A panel with read-only investment text boxes whose button asks the application to refresh
 * investment data; context must be assigned before the button is clicked.
 */
using System;
using System.Windows.Forms;

namespace DHOAgent
{
    public partial class InvestmentControl : UserControl
    {
        internal AgentContext context;

        public InvestmentControl()
        {
            InitializeComponent();
        }

        private void buttonInvest_Click(object sender, EventArgs e)
        {
            context.application.UpdateInvestment(null, true);
        }
    }
}
