using System;
using System.Windows.Forms;

namespace StudioLive
{
    /// <summary>
    /// The manager's side of the chat that remote users reach with reloadChat.
    /// </summary>
    public partial class chat : Form
    {
        public chat()
        {
            InitializeComponent();
            chatTB.Text = vars.chatContent;
        }

        /// <summary>
        /// Keeps the chat current while messages come in over the server.
        /// </summary>
        private void chatTimer_Tick(object sender, EventArgs e)
        {
            if (chatTB.Text != vars.chatContent)
            {
                chatTB.Text = vars.chatContent;
            }
        }

        /// <summary>
        /// Adds the message to the chat the way reloadChat does.
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            if (messageTB.Text != "")
            {
                vars.chatContent = messageTB.Text + vars.chatContent;
            }
            messageTB.Text = "";
            chatTB.Text = vars.chatContent;
        }
    }
}
