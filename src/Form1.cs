/*
 * Runs the management window for a live presentation. It drives a second form, show, whose media
 * players, picture boxes and color panel are shown one at a time. The same commands come from
 * buttons, from a script file and from HTTP requests. Startup wires every media player's
 * PlayStateChange handler, reads settings.txt into vars, then reads the script file whose path
 * those settings supply. HTTP requests arrive on a background thread running an HttpListener; each
 * is split into a command and comma-separated options and passed to the UI thread through Invoke,
 * where runCommandItem dispatches it. Shared state lives in vars and in bufferedPlayer,
 * currentMedia, scriptElements and currentScriptID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace StudioLive
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Worker thread that runs serverRunner; startServer creates a new one on each start.
        /// </summary>
        Thread serverThread = null;
        /// <summary>
        /// Assigned by serverRunner on the worker thread and read by stopServer on the UI thread.
        /// It stays null until the server has been started once, so stopping before that ends in
        /// stopServer's catch.
        /// </summary>
        System.Net.HttpListener listener = null;

        /// <summary>
        /// The single presentation form controlled by every action here; it is created with this
        /// form and reused each time openShowButton shows it.
        /// </summary>
        presentation show = new presentation();

        /// <summary>
        /// Player most recently given a URL by loadVideo. The "play loaded" buttons and the
        /// runCached commands start this player, so they do nothing useful until something has been
        /// loaded.
        /// </summary>
        AxWMPLib.AxWindowsMediaPlayer bufferedPlayer;
        /// <summary>
        /// Player last started by runVideo; showCurrentMediaControl falls back to it when the video
        /// player is not playing.
        /// </summary>
        AxWMPLib.AxWindowsMediaPlayer currentMedia;

        /// <summary>
        /// Parsed script lines in file order. An item's index here is its script number and matches
        /// its row in liveScriptListBox, which is why both are always cleared and refilled
        /// together.
        /// </summary>
        List<scriptItem> scriptElements = new List<scriptItem>();

        /// <summary>
        /// Index of the last script item that ran; -1 before any, so the first nextScript runs item
        /// 0.
        /// </summary>
        int currentScriptID = -1;

        public Form1()
        {
            
            // Must come before any logText call, because logText writes into logTB, which is
            // created here.
            InitializeComponent();

            // Every player listed by allMediaPlayers gets the same handler, so a medium ending on
            // any of the three can trigger a pending proceed jump.
            foreach (AxWMPLib.AxWindowsMediaPlayer player in allMediaPlayers())
            {
                player.PlayStateChange += mediaPlayer_PlayStateChange;
            }

            logText("Starting StudioLive...");
            logText("Loading settings...");
            // loadSettings fills vars.scriptSource, which loadScript appends to the executable's
            // folder, so these two calls must stay in this order.
            loadSettings();
            logText("Loading script...");
            loadScript();
            logText("Done");
        }

        private void startButton_Click(object sender, EventArgs e)
        {

            // startServer sets vars.serverState to true before the thread starts, and it goes back
            // to false when serverRunner exits or stopServer succeeds, so a second click while
            // running does not open a second listener.
            if (!vars.serverState)
            {
                logText(startServer());
            }

            
            else {
                logText("The server is already running.");
            }
            
        }

        private void logText(string text)
        {
            // New entries are prepended, so the newest line is on top. Each call rewrites the
            // whole Text, and runCommandItem sends this full text back as most HTTP replies. This
            // touches a control, so it must run on the UI thread; the worker thread goes through
            // saveLogText instead.
            logTB.Text = DateTime.Now + "  -  " + text + "\r\n" + logTB.Text;
        }

        #region server
        /// <summary>
        /// Loads the settings file into the vars class.
        /// Vars specified:
        /// ip - string - The IP for the localhost.
        /// port - string - The port on which the server needs to run.
        /// </summary>
        public void loadSettings()
        {
            // Any failure, such as a missing settings.txt, is logged, and vars keeps whatever
            // values it had before.
            try
            {
                
                // The file is looked up in the executable's folder, not in the working directory.
                System.IO.StreamReader file = new System.IO.StreamReader(Directory.GetParent(System.Windows.Forms.Application.ExecutablePath) + "/settings.txt");
                string line;

                // Only these keys are read; every other line is ignored.
                string[] settings = { "ip", "port", "logoSource", "backgroundSource", "scriptSource"};
                
                while ((line = file.ReadLine()) != null) //Splits every line with a ':' in settings, and sets the second part as variable.
                {
                    
                    foreach (string setting in settings)
                    {
                        // Example: the line "port: 8080" matches lookFor "port: " and yields
                        // result "8080". The space after the colon is part of the match, so
                        // "port:8080" is not recognised.
                        string lookFor = setting + ": ";
                        if (line.StartsWith(lookFor))
                        {
                            string result = line.Replace(lookFor, "");

                            logText(setting + " - " + result);

                            switch (setting)
                            {
                                case "ip":
                                    vars.ip = result;
                                    break;

                                case "port":
                                    vars.port = result;
                                    break;

                                case "logoSource":
                                    vars.logoSource = result;
                                    // The logo path is applied to the show form as soon as it is
                                    // read, so the logo is ready before the show window is opened.
                                    show.logoPlayer1.ImageLocation = vars.logoSource;
                                    break;

                                case "backgroundSource":
                                    vars.backgroundSource = result;
                                    break;
                                
                                case "scriptSource":
                                    // A leading slash is added because loadScript appends this
                                    // value straight onto the executable's folder path to build
                                    // the script file's location.
                                    vars.scriptSource = "/"+result;
                                    break;
                                
                            }
                        }
                    }
                }

                file.Close();
                logText("Settings loaded...");
            }
            catch (Exception ex)
            {
                logText(ex.ToString());
            }
        }

        /// <summary>
        /// Starts the server in a different thread. This is to prevent the main thread from stopping.
        /// </summary>
        /// <returns></returns>
        public string startServer()
        {
            // serverState is set before Start, so the flag is already true when the worker begins
            // and when startButton is checked again.
            serverThread = new Thread(serverRunner);
            vars.serverState = true;
            serverThread.Start();
            return "Server started";
        }

        /// <summary>
        /// Cuts off the use of a server.
        /// </summary>
        /// <returns></returns>
        public string stopServer()
        {
            try
            {
                // Stopping the listener first makes the worker's blocked GetContext call fail, and
                // then the thread is aborted. If the server never started, listener is null, the
                // exception lands in the catch, and serverState is left unchanged.
                listener.Stop();
                serverThread.Abort();
                vars.serverState = false;
                return "Server stopped.";
            }
            catch 
            {
                return "Couldn't stop server.";
            }
            
        }

        /// <summary>
        /// Will contain a while(true)-loop to wait for commands on the server. The thread that this method is on should not be stopped.
        /// </summary>
        public void serverRunner()
        {

            // Any exception ends the loop for good. After it is logged, serverState is reset below
            // so the Start button can launch a new server.
            try
            {
                listener = new System.Net.HttpListener();
                // The listener answers on both localhost and the configured ip, on the same port.
                // If either prefix cannot be registered, Start throws; the error is logged and the
                // thread ends.
                listener.Prefixes.Add("http://localhost:" + vars.port + "/");
                listener.Prefixes.Add("http://" + vars.ip + ":" + vars.port + "/");
                listener.Start();


                while (true)
                {
                    // Logged through saveLogText because this code runs on the worker thread, not
                    // the UI thread.
                    saveLogText("Waiting for input...");

                    // Blocks until a request arrives, so requests are handled strictly one after
                    // another.
                    System.Net.HttpListenerContext context = listener.GetContext();

                    // Browsers request favicon.ico on their own; such requests get an empty reply
                    // and are not treated as commands.
                    if (context.Request.Url.ToString().Contains("favicon.ico"))
                    {
                        context.Response.Close();
                        continue;
                    }

                    //The URL follows the mask:
                    //http://[yourIP]:[port]/?[command]?[options{while in a list, the options are split by ,}]
                    char[] sep = { '?' };
                    string[] split = context.Request.Url.ToString().Split(sep);
                    string command = split.Length > 1 ? split[1] : "";

                    char[] sep2 = { ',' };
                    // With no options part, splitting "" yields a single empty string. So options
                    // is never an empty array, and options[0] is "".
                    string[] options = (split.Length > 2 ? split[2] : "").Split(sep2);

                    string msg = "";

                    if (this.InvokeRequired)
                    {
                        // The command touches controls owned by the UI thread. Invoke blocks this
                        // thread until the UI thread has run it, so msg already holds the reply
                        // when the response is written.
                        this.Invoke((EventHandler)delegate
                        {
                            msg = runCommandItem(command, options);
                        });
                    }
                    else
                    {
                        runCommandItem(command, options);
                    }

                    // The length is the UTF-8 byte count of msg, which matches the StreamWriter's
                    // default UTF-8 encoding without a byte-order mark.
                    context.Response.ContentLength64 = System.Text.Encoding.UTF8.GetByteCount(msg);
                    context.Response.StatusCode = 200;
                    // Lets a page loaded from any origin read the reply, so a control web page
                    // hosted elsewhere can call this server from script.
                    context.Response.Headers.Add("Access-Control-Allow-Origin: *");
                    // Disposing the writer and the stream flushes the body and completes the
                    // response.
                    using (System.IO.Stream output = context.Response.OutputStream)
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(output))
                        writer.Write(msg);

                    saveLogText("Request answered: " + context.Request.Url.ToString());
                    saveLogText("Message sent...");
                    saveLogText("Action performed...");
                }
            }
            catch (System.Net.WebException ex)
            {
                saveLogText(ex.Status.ToString());
            }
            catch (Exception ex)
            {
                saveLogText(ex.ToString());
            }
            // Reached after either catch, so the Start button can be used again once the loop has
            // ended.
            vars.serverState = false;
        }

        /// <summary>
        /// Invokes the logText method to send a message back to the main thread.
        /// </summary>
        /// <param name="text">String containing the text that needs to be logged</param>
        public void saveLogText(string text)
        {
            // Invoke blocks the worker until the UI thread has written the entry. This keeps log
            // order the same as call order.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke((EventHandler)delegate
                        {
                            logText(text);
                        });
                }
                catch (InvalidOperationException)
                {
                    //The manage panel closed while the server thread was ending: nothing is left to log to.
                }
            }
            else
            {
                // Already on the UI thread, so the text is logged directly, with a suffix that
                // shows which path was taken.
                logText(text + " - InvokeNotRequired");
            }
        }
        #endregion

        private void stopButton_Click(object sender, EventArgs e)
        {
            // The result string, success or failure, goes into the log.
            logText(stopServer());
        }

        private void openShowButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the built-in playback controls of all three players, so only the picture
                // shows on the presentation screen.
                show.mediaPlayer1.uiMode = "none";
                show.mediaPlayer2.uiMode = "none";
                show.backupMediaPlayer.uiMode = "none";

                // Reapplies the logo path from vars each time the show is opened.
                show.logoPlayer1.ImageLocation = vars.logoSource;
                


                show.Show();
            }
            catch (Exception ex)
            {
                logText(ex.ToString());
            }
        }

        #region actions
        /*  - Actions -
                Hides current visual content and shows specified
        */
        /// <summary>
        /// Returns an array with all the media players present on the presentation.
        /// Has to be updated when new ones are added.
        /// </summary>
        /// <returns>AxWindowsMediaPlayer[]</returns>
        public AxWMPLib.AxWindowsMediaPlayer[] allMediaPlayers()
        {
            // Callers rely on this order: [0] is the video player, [1] is the music player, and
            // [2] is the third player that loadVideo switches to after a proceed jump and that
            // play and pause give priority to.
            AxWMPLib.AxWindowsMediaPlayer[] ret = { show.mediaPlayer2, show.mediaPlayer1, show.backupMediaPlayer };
            return ret;
        }

        /// <summary>
        /// Returns an array with all the PictureBoxes present on the presentation.
        /// Has to be updated when new ones are added.
        /// </summary>
        /// <returns>PictureBox[]</returns>
        public PictureBox[] allPhotoPlayers()
        {
            // runPhoto uses [0]; [1] is the logo that runLogo shows.
            PictureBox[] ret = { show.photoPlayer1, show.logoPlayer1 };
            return ret;
        }

        /// <summary>
        /// Returns an array with all the Panels present on the presentation.
        /// Has to be updated when new ones are added.
        /// </summary>
        /// <returns>Panel[]</returns>
        public Panel[] allColorPlayers()
        {
            // One color panel; runColor always uses [0].
            Panel[] ret = { show.colorPlayer1 };
            return ret;
        }

        /// <summary>
        /// Hides all the visuals on the presentation.
        /// This function uses the above functions to get all the visuals.
        /// </summary>
        /// <param name="exceptMP">Skips this media player while hiding all. Used to prevent visual disappear at load video source.</param>
        /// <param name="exceptPB">Skips this PictureBox while hiding all. Used to prevent visual disappear at load photo source.</param>
        /// <param name="exceptPanel">Skips this Panel while hiding all. Used to prevent visual disappear at load color.</param>
        public void hideAllPlayers(AxWMPLib.AxWindowsMediaPlayer exceptMP = null, PictureBox exceptPB = null, Panel exceptPanel = null)
        {
            // Callers first make their chosen visual visible and then pass it here as the
            // exception, so exactly that one stays on screen. Passing null for a kind hides every
            // item of that kind. Only visibility changes here; media that is playing is neither
            // paused nor stopped.
            AxWMPLib.AxWindowsMediaPlayer[] MPs = allMediaPlayers();
            foreach (AxWMPLib.AxWindowsMediaPlayer player in MPs)
            {
                if (player != exceptMP)
                {
                    player.Visible = false;
                }
            }

            PictureBox[] PBs = allPhotoPlayers();
            foreach (PictureBox picture in PBs)
            {
                if (picture != exceptPB)
                {
                    picture.Visible = false;
                }
            }

            Panel[] PLs = allColorPlayers();
            foreach (Panel pan in PLs)
            {
                if (pan != exceptPanel)
                {
                    pan.Visible = false;
                }
            }
        }

        /// <summary>
        /// Calls the 'runLogo'-method to show the logo image.
        /// </summary>
        private void liveShowLogoButton_Click(object sender, EventArgs e)
        {
            try
            {
                runLogo();
            }
            catch
            {
                // runLogo already catches its own exceptions, so this message only appears for
                // failures outside it.
                logText("Couldn't send command.");
            }
        }

        /// <summary>
        /// Lets the user choose the color of a panel.
        /// </summary>
        private void liveShowColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorPicker = new ColorDialog();
                // The dialog result is not checked, so Cancel still applies colorPicker.Color. For
                // a new ColorDialog that is black unless the user picked something.
                colorPicker.ShowDialog();
                runColor(colorPicker.Color);
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }

        /// <summary>
        /// Sets the color on a panel to black.
        /// </summary>
        private void liveSetBlackButton_Click(object sender, EventArgs e)
        {
            try
            {
                runColor(Color.Black);
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }

        /// <summary>
        /// Sets the color on a panel to white.
        /// </summary>
        private void liveSetWhiteButton_Click(object sender, EventArgs e)
        {
            try
            {
                runColor(Color.White);
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }

        /// <summary>
        /// Sets the presentation in full screen mode. This means the form borders will disappear and the form will be maximized.
        /// </summary>
        private void liveFullScreenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The border is removed before maximizing, so the maximized window has no title
                // bar or frame.
                show.FormBorderStyle = FormBorderStyle.None;
                show.WindowState = FormWindowState.Maximized;
                logText("Full screen mode");
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }

        /// <summary>
        /// Sets the presentation in maximized mode. The form is maximized, but the form borders are visible.
        /// </summary>
        private void liveMaximizeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The sizable border is restored, so the maximized window keeps its title bar;
                // this undoes full screen mode.
                show.FormBorderStyle = FormBorderStyle.Sizable;
                show.WindowState = FormWindowState.Maximized;
                logText("Maximized mode");
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }

        /// <summary>
        /// Sets the presentation in the standard "windowed" mode. The form is not fill screen, and the form has borders.
        /// </summary>
        private void liveWindowedButton_Click(object sender, EventArgs e)
        {
            try
            {
                show.FormBorderStyle = FormBorderStyle.Sizable;
                // Normal restores the window's non-maximized size and position, with a border.
                show.WindowState = FormWindowState.Normal;
                logText("Windowed mode");
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }
        /// <summary>
        /// Minimizes the presentation screen.
        /// </summary>
        private void liveMinimizeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The border style is left as it was, so restoring from here returns to the
                // previous mode.
                show.WindowState = FormWindowState.Minimized;
                logText("Minimized mode");
            }
            catch
            {
                logText("Couldn't send command.");
            }
        }

        public void proceedMedia()
        {
            try
            {
                // Makes the next loadVideo use the third player, as long as that player was not
                // also the last one loaded. The flag stays set until such a load consumes it, even
                // if the target item loads nothing.
                vars.mediaStillHasToPlay = true;
                int nextID = vars.goToScriptNumber;
                // Cleared before the jump, so a proceed target set by the target item itself
                // survives, and the same end event cannot jump twice. Example: item 3
                // "runVideo?intro.mp4,autostart,proceed,5" runs item 5 when intro.mp4 ends.
                vars.goToScriptNumber = 0;
                runScriptItem(nextID);

                saveLogText("proceedMedia success.");
            }
            catch
            {
                saveLogText("proceedMedia action failed.");
            }
        }

        /// <summary>
        /// Runs the script item that a proceed option waits for when a medium ends.
        /// </summary>
        private void mediaPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Script number 0 also means "no target", so a proceed can never jump to item 0.
            if (e.newState == (int)WMPLib.WMPPlayState.wmppsMediaEnded && vars.goToScriptNumber != 0)
            {
                proceedMedia();
            }
        }

        /// <summary>
        /// Displays the media player that is still playing something.
        /// </summary>
        public void showCurrentMediaControl()
        {
            try
            {
                AxWMPLib.AxWindowsMediaPlayer[] MPs = allMediaPlayers();
                // The video player wins while it is playing; otherwise the player last started by
                // runVideo is shown. That can be the music player. Before any runVideo,
                // currentMedia is null, and the exception ends in the catch below.
                AxWMPLib.AxWindowsMediaPlayer showVideoPlayer = MPs[0];
                if (showVideoPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    showVideoPlayer.Visible = true;
                    hideAllPlayers(showVideoPlayer);
                }
                else
                {
                    currentMedia.Visible = true;
                    hideAllPlayers(currentMedia);
                }
                logText("Currently playing media control shown.");
            }
            catch
            {
                logText("Couldn't show currently playing media control");
            }

        }

        /// <summary>
        /// Loads a video from the given source.
        /// </summary>
        /// <param name="source">Media source location</param>
        public void loadVideo(string source, bool play = true, bool mute = false, bool music = false, bool proceed = false, int nextScriptNumber = 0)
        {
            try
            {
                AxWMPLib.AxWindowsMediaPlayer[] MPs = allMediaPlayers();
                AxWMPLib.AxWindowsMediaPlayer showVideoPlayer = MPs[0];

                // Music loads into [1] and video into [0].
                if (music)
                {
                    showVideoPlayer = MPs[1];
                }
                else
                {
                    showVideoPlayer = MPs[0];
                }
                
                // After a proceed jump, the load goes to the third player instead and the flag is
                // cleared. If the third player was also the last one loaded, the normal choice
                // stands and the flag stays set. Example: proceed loads B into [2]; a second
                // proceed then loads C into [0] or [1], and the flag remains true.
                if (vars.mediaStillHasToPlay && bufferedPlayer != MPs[2])
                {
                    showVideoPlayer = MPs[2];
                    vars.mediaStillHasToPlay = false;
                }

                // With autoStart off, setting the URL only loads the media. Playback starts only
                // through runVideo, which lets load and play be separate steps.
                showVideoPlayer.settings.autoStart = false;
                showVideoPlayer.URL = source;
                showVideoPlayer.settings.mute = mute;

                // Remembered so the "play loaded" buttons and the runCached commands start this
                // same player later.
                bufferedPlayer = showVideoPlayer;
                logText("Video loaded, with mute:" + mute.ToString() + ", play:" + play.ToString());

                if (play)
                {
                    runVideo(bufferedPlayer, music);
                }

                // A target is stored only when proceed is set and the number is non-zero.
                // Otherwise any earlier target stays in place and still fires when a medium ends.
                if (proceed && nextScriptNumber != 0)
                {
                    vars.goToScriptNumber = nextScriptNumber;
                }
            }
            catch
            {
                logText("Couldn't load video.");
            }
        }

        /// <summary>
        /// Plays a loaded video on a AxWindowsMediaPlayer.
        /// </summary>
        /// <param name="videoPlayer">Specified AxWindowsMediaPlayer</param>
        public void runVideo(AxWMPLib.AxWindowsMediaPlayer videoPlayer, bool music = false)
        {
            try
            {
                // Set for music too, so "show playing media" can bring up the music player when
                // the video player is idle.
                currentMedia = videoPlayer;

                // Music stays hidden, so the current image, color or video remains on screen while
                // the audio plays.
                if (!music)
                {

                    videoPlayer.Visible = true;
                    hideAllPlayers(videoPlayer);
                }

                videoPlayer.Ctlcontrols.play();
                logText("Video playing");
                // Set after play is called; from then on it stays set on this player.
                videoPlayer.stretchToFit = true;
            }
            catch
            {
                logText("Couldn't run video.");
            }
        }

        /// <summary>
        /// Shows a photo on the photo PictureBox.
        /// </summary>
        /// <param name="source">Photo source location.</param>
        public void runPhoto(string source)
        {
            try
            {
                PictureBox[] PBs = allPhotoPlayers();
                // Always the first picture box; the logo box is never used for arbitrary photos.
                PictureBox showPhotoPlayer = PBs[0];

                showPhotoPlayer.ImageLocation = source;
                showPhotoPlayer.Visible = true;
                // Shown first and then passed as the exception, so the photo is never briefly
                // hidden.
                hideAllPlayers(null, showPhotoPlayer);
                logText("Photo displayed");
            }

            catch (Exception)
            {
                logText("Error in runPhoto.");
            }
        }

        /// <summary>
        /// Changes the color of the color panel.
        /// </summary>
        /// <param name="color">Color</param>
        public void runColor(System.Drawing.Color color)
        {
            try
            {
                Panel[] PLs = allColorPlayers();
                Panel showColorPanel = PLs[0];

                showColorPanel.BackColor = color;
                showColorPanel.Visible = true;
                hideAllPlayers(null, null, showColorPanel);
                logText("Color {" + color.ToString() + "} is set.");
            }
            catch (Exception)
            {
                logText("Error in runColor.");
            }
        }

        public void runLogo()
        {
            try
            {
                // The same box as allPhotoPlayers()[1]; its image comes from vars.logoSource, set
                // in loadSettings and again when the show opens.
                show.logoPlayer1.Visible = true;
                hideAllPlayers(null, show.logoPlayer1, null);
                logText("Logo displayed");
            }
            catch (Exception)
            {
                logText("Error in runLogo.");
            }
        }

        /// <summary>
        /// Pauses media on all media players.
        /// </summary>
        public void pauseMedia()
        {
            try
            {
                AxWMPLib.AxWindowsMediaPlayer[] mediaPlayers = allMediaPlayers();
                foreach (AxWMPLib.AxWindowsMediaPlayer player in mediaPlayers)
                {
                    // Pauses all three players, including idle ones, so nothing keeps playing in
                    // the background.
                    player.Ctlcontrols.pause();
                }
                logText("Media paused");
            }
            catch
            {
                logText("Couldn't pause media");
            }
        }


        /// <summary>
        /// Stops media on all media players.
        /// </summary>
        public void stopMedia()
        {
            try
            {
                AxWMPLib.AxWindowsMediaPlayer[] mediaPlayers = allMediaPlayers();
                foreach (AxWMPLib.AxWindowsMediaPlayer player in mediaPlayers)
                {
                    // Stops every player; bufferedPlayer and currentMedia still point at their
                    // players afterwards, so playing them again replays the loaded media.
                    player.Ctlcontrols.stop();
                }
                logText("Media stopped");
            }
            catch
            {
                logText("Couldn't stop media");
            }
        }

        /// <summary>
        /// From the liveVideoSourceTextBox.Text, loads and plays the video in the showVideoPlayer
        /// </summary>
        private void liveShowVideoButton_Click(object sender, EventArgs e)
        {

            loadVideo(liveVideoSourceTextBox.Text);
            // The box is cleared whether or not the load succeeded.
            liveVideoSourceTextBox.Text = "";
        }

        private void liveLoadVideoButton_Click(object sender, EventArgs e)
        {
            loadVideo(liveVideoSourceTextBox.Text, false);
            liveVideoSourceTextBox.Text = "";
        }

        private void livePlayLoadedVideoButton_Click(object sender, EventArgs e)
        {
            // Called without the music flag, so the buffered player is made visible even if it is
            // the music player.
            runVideo(bufferedPlayer);
        }

        private void liveStopAllMediaButton_Click(object sender, EventArgs e)
        {
            stopMedia();
        }

        /// <summary>
        /// Shows the media player that is still playing something.
        /// </summary>
        private void liveShowPlayingMediaButton_Click(object sender, EventArgs e)
        {
            showCurrentMediaControl();
        }

        private void liveShowImageButton_Click(object sender, EventArgs e)
        {
            runPhoto(liveImageSourceTextBox.Text);
            // Each shown path is added to the drop-down so it can be picked again. Repeats are
            // added again, and the path is added even if runPhoto failed.
            liveImageSourceTextBox.Items.Add(liveImageSourceTextBox.Text);
            liveImageSourceTextBox.Text = "";
        }

        /// <summary>
        /// From the liveMusicSourceTextBox.Text, loads and plays the audio source in the music player
        /// </summary>
        private void liveShowMusicButton_Click(object sender, EventArgs e)
        {
            // play true, mute false, music true: loads into the music player and plays it hidden.
            loadVideo(liveMusicSourceTextBox.Text, true, false, true);
            liveMusicSourceTextBox.Text = "";
        }

        private void livePlayLoadedMusicButton_Click(object sender, EventArgs e)
        {
            // With music true, the buffered player plays without being shown.
            runVideo(bufferedPlayer, true);
        }

        private void liveLoadMusicButton_Click(object sender, EventArgs e)
        {
            // Loads into the music player without playing it; play comes later through the "play
            // loaded" button or runCachedMusic.
            loadVideo(liveMusicSourceTextBox.Text, false, false, true);
            liveMusicSourceTextBox.Text = "";
        }
        #endregion

        public void loadScript() //Loads the script to the liveScriptListBox, and to the scriptElements list.
        {
            // Appends to both lists. The reload paths clear both first, and the constructor calls
            // this on empty lists, so row numbers and indexes stay in step.
            try
            {

                // The path is the executable's folder plus vars.scriptSource from settings, which
                // already starts with a slash.
                System.IO.StreamReader file = new System.IO.StreamReader(Directory.GetParent(System.Windows.Forms.Application.ExecutablePath) + vars.scriptSource);
                string line;

                List<string> scripts = new List<string>();
                
                while ((line = file.ReadLine()) != null)
                {
                    // Comment lines starting with # and blank lines are skipped and get no script
                    // number.
                    if (line.StartsWith("#") || line.Trim() == "")
                    {
                        continue;
                    }
                    scripts.Add(line);
                }
                file.Close();

                foreach (string script in scripts) 
                {
                    char[] sep = { '?' };
                    // Example: "runVideo?intro.mp4,autostart,proceed,4" gives command "runVideo"
                    // and options ["intro.mp4","autostart","proceed","4"]. Any text after a second
                    // '?' is dropped.
                    string[] split = script.Split(sep);
                    scriptItem item = new scriptItem();
                    item.command = split[0];
                    string optionText = split.Length > 1 ? split[1] : "";

                    // Count before Add is the index the new item receives, so the list row shows
                    // its script number.
                    liveScriptListBox.Items.Add(scriptElements.Count() + " : " + item.command + " - " + optionText);

                    char[] sep2 = { ',' };
                    item.options = optionText.Split(sep2);

                    scriptElements.Add(item);
                }

                logText("Script loaded...");
            }
            catch (Exception ex)
            {
                logText(ex.ToString());
            }
        }

        public void startScript()
        {
            try
            {
                // Starting always begins at item 0, whatever the current position.
                runScriptItem(0);
                logText("startScript");
            }
            catch
            {
                logText("Couldn't run startScript.");
            }

        }

        public void nextScript()
        {
            try
            {
                // Past the last item, the lookup in runScriptItem fails and is caught there, so
                // the position does not change.
                runScriptItem(currentScriptID + 1);
                logText("Next script item loaded");
            }
            catch
            {
                logText("Couldn't run next script item");
            }

        }

        public void previousScript()
        {
            try
            {
                // At item 0 this asks for -1, which fails inside runScriptItem and leaves the
                // position at 0.
                runScriptItem(currentScriptID - 1);
                logText("Previous script item loaded");
            }
            catch
            {
                logText("Couldn't run previous script item");
            }

        }

        public void runScriptItem(int ScriptElementID)
        {
            try
            {
                // The lookup comes before the state updates, so an index out of range leaves
                // currentScriptID and the label unchanged.
                scriptItem item = scriptElements[ScriptElementID];
                currentScriptID = ScriptElementID;
                liveCurrentScriptItemIDLabel.Text = ScriptElementID.ToString();

                // The reply string is not needed for script playback and is discarded.
                runCommandItem(item.command, item.options);
            }
            catch
            {
                logText("Couldn't start script");
            }
            

        }

        /// <summary>
        /// Runs the user input command.
        /// </summary>
        /// <param name="command">The command that needs to be run.</param>
        /// <param name="options">Options specified that the command might need.</param>
        /// <returns>Text to return to the webpage that called the command.</returns>
        public string runCommandItem(string command, string[] options)
        {
            try
            {
                // Unknown commands match no case and do nothing. Most cases end with the whole log
                // text as the reply; getScriptHTML, returnCurrentScriptID and reloadChat return
                // their own text.
                switch (command)
                {
                    case "runVideo":
                        // The first option is always the source; flag words may follow it in any
                        // order.
                        string movieSource = options[0];

                        bool autoStart = false;
                        bool mute = false;
                        bool proceed = false;
                        bool setScriptNumber = false;
                        int scriptNumber = 0;



                        // Options are read left to right, and the word right after "proceed" is
                        // taken as the target number. Example: "clip.mp4,proceed,7,mute" gives
                        // proceed with target 7 and mute. If that word is not a number, the next
                        // words are tried until one parses.
                        foreach (string option in options)
                        {
                            if (setScriptNumber)
                            {
                                try
                                {
                                    scriptNumber = Convert.ToInt32(option);
                                    saveLogText("Got script number for proceed.");
                                    setScriptNumber = false;
                                }
                                catch
                                {
                                    saveLogText("Couldn't get script number for proceed.");
                                }
                            }

                            switch (option)
                            {
                                case "autostart":
                                    autoStart = true;
                                    break;

                                case "mute":
                                    mute = true;
                                    break;

                                case "proceed":
                                    proceed = true;
                                    setScriptNumber = true;
                                    break;
                            }
                        }


                        // music false, so the clip goes to the video player unless a proceed jump
                        // sends it to the third player.
                        loadVideo(movieSource, autoStart, mute, false, proceed, scriptNumber);
                        break;

                    case "runMusic":
                        // Parsed exactly like runVideo; the only difference is music true in the
                        // loadVideo call.
                        string musicSource = options[0];

                        bool autoStartMusic = false;
                        bool muteMusic = false;
                        bool proceedMusic = false;
                        bool setScriptNumberMusic = false;
                        int scriptNumberMusic = 0;

                        foreach (string option in options)
                        {
                            if (setScriptNumberMusic)
                            {
                                try
                                {
                                    scriptNumberMusic = Convert.ToInt32(option);
                                    saveLogText("Got script number for proceed.");
                                    setScriptNumberMusic = false;
                                }
                                catch
                                {
                                    saveLogText("Couldn't get script number for proceed.");
                                }
                            }

                            switch (option)
                            {
                                case "autostart":
                                    autoStartMusic = true;
                                    break;

                                case "mute":
                                    muteMusic = true;
                                    break;

                                case "proceed":
                                    proceedMusic = true;
                                    setScriptNumberMusic = true;
                                    break;
                            }
                        }

                        loadVideo(musicSource, autoStartMusic, muteMusic, true, proceedMusic, scriptNumberMusic);
                        break;

                    case "runCachedVideo":
                        // Plays whichever player was last loaded, video or music, and makes it
                        // visible.
                        runVideo(bufferedPlayer);
                        break;

                    case "runCachedMusic":
                        runVideo(bufferedPlayer, true);
                        break;

                    case "runLogo":
                        runLogo();
                        break;

                    case "runPhoto":
                        string photoSource = options[0];

                        runPhoto(photoSource);
                        break;

                    case "runColor":
                        // Example: "runColor?0,128,255" gives opaque RGB(0,128,255). A missing or
                        // non-numeric option, or a value outside 0–255 that FromArgb rejects,
                        // throws and is logged by the outer catch.
                        int R = Convert.ToInt16(options[0]);
                        int G = Convert.ToInt16(options[1]);
                        int B = Convert.ToInt16(options[2]);

                        System.Drawing.Color color = System.Drawing.Color.FromArgb(255, R, G, B);

                        runColor(color);
                        break;

                    case "runBlack":
                        runColor(System.Drawing.Color.Black);
                        break;

                    case "runWhite":
                        runColor(System.Drawing.Color.White);
                        break;

                    case "windowFullScreen":
                        // Same window changes as the window buttons, so HTTP clients and scripts
                        // can switch modes too.
                        show.FormBorderStyle = FormBorderStyle.None;
                        show.WindowState = FormWindowState.Maximized;
                        logText("Full screen mode");
                        break;

                    case "windowMaximize":
                        show.FormBorderStyle = FormBorderStyle.Sizable;
                        show.WindowState = FormWindowState.Maximized;
                        logText("Maximized mode");
                        break;

                    case "windowMinimize":
                        show.WindowState = FormWindowState.Minimized;
                        logText("Minimized mode");
                        break;
                    case "windowWindowed":
                        show.FormBorderStyle = FormBorderStyle.Sizable;
                        show.WindowState = FormWindowState.Normal;
                        logText("Windowed mode");
                        break;

                    case "stopMedia":
                        stopMedia();
                        break;

                    case "pauseMedia":
                        pauseMedia();
                        break;

                    case "reloadScript":
                        // Both lists are cleared before reloading, so rows and indexes stay
                        // aligned; currentScriptID keeps its old value.
                        liveScriptListBox.Items.Clear();
                        scriptElements.Clear();
                        loadScript();
                        break;

                    case "scriptNext":
                        nextScript();
                        break;

                    case "scriptPrevious":
                        previousScript();
                        break;

                    case "scriptStart":
                        // Same as startScript, without the log line.
                        runScriptItem(0);
                        break;

                    case "scriptID":
                        // A non-numeric option throws here and is logged by the outer catch; an
                        // index out of range is caught inside runScriptItem.
                        runScriptItem(Convert.ToInt32(options[0]));
                        break;

                    case "emptyLog":
                        // After this, the default reply, which is the log text, is empty.
                        logTB.Text = "";
                        break;

                    case "getScriptHTML":
                        // Builds one table row per script item with its index, command and
                        // options. Each row calls a page-side executeCommand("scriptID", n), so a
                        // click jumps to that item. Example: item 2, runPhoto with ["a.jpg"],
                        // gives <td>2</td><td>runPhoto</td><td> a.jpg</td>.
                        string scriptHTML = "<table>";
                        int ID = 0;
                        foreach (scriptItem script in scriptElements) 
                        {
                            string parser = "";
                            int i = 0;
                            // Joins the options with ", " and no trailing separator.
                            foreach (string opt in script.options)
                            {
                                if (i == 0)
                                {
                                    parser += opt;
                                }
                                else
                                {
                                    
                                    parser += ", " + opt;
                                }
                                i++;
                            }
                            scriptHTML = scriptHTML + "<tr onclick='executeCommand(\"scriptID\", \"" + ID + "\")'><td>" + ID + "</td><td>" + script.command + "</td><td> " + parser + "</td></tr>";
                            ID++;
                        }
                        scriptHTML += "</table>";
                        return scriptHTML;

                    case "currentMedia":
                        showCurrentMediaControl();
                        break;

                    case "returnCurrentScriptID":
                        return currentScriptID.ToString();

                    case "reloadChat":
                        // The request split the message at every comma, so the pieces are joined
                        // back with commas. Example: options ["hi"," there"] rebuild "hi, there".
                        // The new text is put in front of vars.chatContent, and the whole chat is
                        // returned.
                        string newChat = "";
                        int chatCount = 0;
                        foreach (string message in options)
                        {
                            if (chatCount != 0)
                            {
                                newChat = newChat + ',' + message;
                            }
                            else
                            {
                                newChat += message;
                            }
                            chatCount++;
                        }
                        // A request with no options gives the single option "", so nothing is
                        // added and the call just returns the current chat.
                        if (newChat != "") 
                        {
                            vars.chatContent = newChat + vars.chatContent;
                        }
                        saveLogText("Chat updated...");
                        return vars.chatContent;

                    case "play":
                        try
                        {
                            // The new player is only a default. "video" selects [0] and any other
                            // word selects [1], with the last option deciding. An HTTP request
                            // without options therefore selects the music player.
                            AxWMPLib.AxWindowsMediaPlayer player = new AxWMPLib.AxWindowsMediaPlayer();
                            AxWMPLib.AxWindowsMediaPlayer[] MPs = allMediaPlayers();
                            foreach (string option in options)
                            {
                                if (option == "video")
                                {
                                    player = MPs[0];
                                }
                                else
                                {
                                    player = MPs[1];
                                }
                            }

                            // A paused third player takes priority over the requested player, so
                            // play resumes the media that started after a proceed jump.
                            if (MPs[2].playState == WMPLib.WMPPlayState.wmppsPaused)
                            {
                                player = MPs[2];
                            }


                            player.Ctlcontrols.play();
                            saveLogText("Playing...");

                        }
                        catch
                        {
                            saveLogText("Error play.");
                        }
                        break;

                    case "pause":
                        try
                        {
                            AxWMPLib.AxWindowsMediaPlayer player = new AxWMPLib.AxWindowsMediaPlayer();
                            AxWMPLib.AxWindowsMediaPlayer[] MPs = allMediaPlayers();
                            foreach (string option in options)
                            {
                                if (option == "video")
                                {
                                    player = MPs[0];
                                }
                                else
                                {
                                    player = MPs[1];
                                }
                            }

                            // A playing third player takes priority here too, so pause reaches the
                            // media that started after a proceed jump.
                            if (MPs[2].playState == WMPLib.WMPPlayState.wmppsPlaying)
                            {
                                player = MPs[2];
                            }

                            player.Ctlcontrols.pause();
                            saveLogText("Paused...");
                        }
                        catch
                        {
                            saveLogText("Error pause.");
                        }
                        break;

                }
                
            }
            catch
            {
                saveLogText("Error runCommandItem");
            }
            // The default reply for every command that does not return its own text.
            return logTB.Text;
            
        }
        #region script

        //Connects the user interface buttons with the script functions.
        private void liveScriptStartButton_Click(object sender, EventArgs e)
        {
            // Runs item 0 and logs a start line.
            startScript();
        }

        private void liveScriptNextButton_Click(object sender, EventArgs e)
        {
            nextScript();
        }

        private void liveScriptPreviousButton_Click(object sender, EventArgs e)
        {
            previousScript();
        }

        private void liveScriptListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting a row runs that item at once, so clicking in the list jumps the live
                // show to it.
                runScriptItem(liveScriptListBox.SelectedIndex);
            }
            catch
            {
                logText("Failed to hop to selected script item");
            }
        }

        private void liveScriptReloadButton_Click(object sender, EventArgs e)
        {
            // Same steps as the reloadScript command: clear both lists, then reparse the file.
            liveScriptListBox.Items.Clear();
            scriptElements.Clear();
            loadScript();
        }

        /// <summary>
        /// Opens a form to build the script-file easier by clicking on the assets.
        /// </summary>
        private void scriptBuilderButton_Click(object sender, EventArgs e)
        {
            // A new builder window is created on each click.
            scriptBuilder scriptBuilderForm = new scriptBuilder();
            scriptBuilderForm.Show();
        }
        #endregion

        /// <summary>
        /// Stops the current server whenever the admin is closing the manage panel.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The returned message is discarded. If the server never started, stopServer fails
            // quietly and closing goes on.
            stopServer();
        }

        private void chatButton_Click(object sender, EventArgs e)
        {
            // A new chat window is created on each click.
            chat chatForm = new chat();
            chatForm.Show();
        }

        private void playVideoButton_Click(object sender, EventArgs e)
        {
            string[] values = new string[] { "video" };
            // Routed through runCommandItem, so the buttons follow the same player choice as HTTP
            // play and pause, including priority for the third player.
            runCommandItem("play", values);
        }

        private void pauseVideoButton_Click(object sender, EventArgs e)
        {
            string[] values = new string[] { "video" };
            runCommandItem("pause", values);
        }

        private void pauseMusicButton_Click(object sender, EventArgs e)
        {
            // "music" selects the music player unless the third player is playing, in which case
            // that one is paused.
            string[] values = new string[] { "music" };
            runCommandItem("pause", values);
        }

        private void playMusicButton_Click(object sender, EventArgs e)
        {
            string[] values = new string[] { "music" };
            runCommandItem("play", values);
        }
    }
}
