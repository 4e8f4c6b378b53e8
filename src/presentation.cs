using System;
using System.Drawing;
using System.Windows.Forms;

namespace StudioLive
{
    /// <summary>
    /// The show that the audience sees. Form1 shows one player at a time and hides the others.
    /// </summary>
    public partial class presentation : Form
    {
        public presentation()
        {
            InitializeComponent();
        }

        private void presentation_Load(object sender, EventArgs e)
        {
            BackgroundImage = Image.FromFile(vars.backgroundSource);
        }

        /// <summary>
        /// Hides the show instead of closing it, so that "open show" can show it again.
        /// </summary>
        private void presentation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
