/*
 * Chat window that opens a channel's chat page in an embedded browser and passes the player's name
 * as the nickname when it is known.
 */
using System;
using System.Windows.Forms;

namespace DHOAgent
{
    public partial class ChatForm : Form
    {
        private AgentContext context;
        private string channel;

        public ChatForm(AgentContext context, string channel)
        {
            this.context = context;
            this.channel = channel;
            // A null channel falls back to the public "dhoagent" channel.
            if (this.channel == null)
            {
                this.channel = "dhoagent";
            }
            InitializeComponent();
        }

        private void ChatForm_Load(object sender, EventArgs e)
        {
            string name = context.name;

            QueryStringBuilder query = new QueryStringBuilder();
            if (name != null)
            {
                query.Append("nickname", name);
            }
            // With debug logging enabled, a fixed test room opens instead of the channel's page.
            if (Logger.IsDebug())
            {
                this.webBrowser1.Navigate("http://chat.example/chat/chat_test.php?cid=dhoagent_test&" + query);
            }
            else
            {
                this.webBrowser1.Navigate("http://chat.example/" + channel + "?" + query);
            }
        }
    }
}
