/*
 * Edits the script text that the live show loads. The constructor fills the editor from the script
 * file next to the executable. The folder button lists the files of a chosen folder, and each
 * click on a listed file appends one command line chosen by its extension. Save writes the editor
 * text back to the same path. Nothing reaches the file until save, so the editor holds every
 * pending change.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace StudioLive
{
    /// <summary>
    /// Builds the script file that Form1.loadScript reads: a click on an asset adds the line that shows it.
    /// </summary>
    public partial class scriptBuilder : Form
    {
        /// <summary>
        /// These are compared with the lower-cased extension, dot included; an extension in neither
        /// array gives a video line.
        /// </summary>
        string[] photoExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };
        string[] musicExtensions = { ".mp3", ".wav", ".wma", ".m4a", ".aac" };

        /// <summary>
        /// The path is the executable's parent folder joined directly to vars.scriptSource, with no
        /// separator added. It is built when the builder is constructed, so the settings must
        /// already be loaded.
        /// </summary>
        string scriptPath = Directory.GetParent(System.Windows.Forms.Application.ExecutablePath) + vars.scriptSource;

        public scriptBuilder()
        {
            InitializeComponent();

            // A missing file leaves the editor empty, and the first save creates the file.
            if (File.Exists(scriptPath))
            {
                scriptTB.Text = File.ReadAllText(scriptPath);
            }
        }

        private void assetFolderButton_Click(object sender, EventArgs e)
        {
            if (assetFolderDialog.ShowDialog() == DialogResult.OK)
            {
                loadAssets(assetFolderDialog.SelectedPath);
            }
        }

        /// <summary>
        /// Lists the files of the asset folder.
        /// </summary>
        private void loadAssets(string folder)
        {
            assetsListBox.Items.Clear();
            // GetFiles returns files only, with no subfolders, sorted here by full path; for
            // example clip.mp4 comes before photo.jpg.
            foreach (string asset in Directory.GetFiles(folder).OrderBy(f => f))
            {
                assetsListBox.Items.Add(asset);
            }
        }

        /// <summary>
        /// Adds the script line that shows the clicked asset.
        /// </summary>
        private void assetsListBox_Click(object sender, EventArgs e)
        {
            // A click on empty space below the items leaves nothing selected.
            if (assetsListBox.SelectedItem == null)
            {
                return;
            }

            string asset = assetsListBox.SelectedItem.ToString();
            string extension = Path.GetExtension(asset).ToLower();
            // Video is the default: clip.mp4 matches neither array and becomes
            // runVideo?<path>,autostart. Photo lines get no option.
            string line = "runVideo?" + asset + ",autostart";

            if (photoExtensions.Contains(extension))
            {
                line = "runPhoto?" + asset;
            }
            else if (musicExtensions.Contains(extension))
            {
                line = "runMusic?" + asset + ",autostart";
            }

            // Text typed without a final newline gets one first, so the new command doesn't join
            // the last line. Every appended line ends in CRLF, so the next click needs no such
            // step.
            if (scriptTB.Text != "" && !scriptTB.Text.EndsWith("\n"))
            {
                scriptTB.AppendText("\r\n");
            }
            scriptTB.AppendText(line + "\r\n");
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // This overwrites the whole file. A failure such as denied access is shown in a
                // message box, and the editor keeps its text.
                File.WriteAllText(scriptPath, scriptTB.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
