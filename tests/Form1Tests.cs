/*
 * NUnit tests that drive the Form1 window end to end. Each test builds and shows a fresh Form1,
 * clicks its private buttons through reflection or passes commands straight to runCommandItem,
 * then checks the presentation window's players, the log box and the HTTP server. SetUp resets the
 * static vars because they outlive each form. TearDown stops media, disposes the show and closes
 * every open form, so that timers and the server can't reach into the next test. Waits for
 * timer-driven effects use pump, which processes window messages in a loop instead of blocking.
 * Expected values rest on the settings and the five-item script file in the test base directory.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using WMPLib;

namespace StudioLive.Tests
{
    [TestFixture]
    public class Form1Tests
    {
        Form1 form;

        [SetUp]
        public void SetUp()
        {
            // vars is static, so without these resets a pending proceed jump or earlier chat text
            // would carry into this form.
            vars.goToScriptNumber = 0;
            vars.mediaStillHasToPlay = false;
            vars.chatContent = "";
            form = new Form1();
            // The form is shown, not just constructed, because Button.PerformClick does nothing
            // unless the button can be selected, and that requires it to be visible.
            form.Show();
        }

        [TearDown]
        public void TearDown()
        {
            // Stopping media disables the player's end timer, so no media-ended event arrives
            // after the form is gone.
            run("stopMedia");
            // The show only hides on a user close, so it is disposed explicitly.
            show.Dispose();
            form.Close();
            // ToArray copies the collection first, because closing a form removes it from
            // Application.OpenForms while it is being walked. This also closes the chat and
            // builder windows that tests open.
            foreach (Form other in Application.OpenForms.Cast<Form>().ToArray())
            {
                other.Close();
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throw, so renaming a Form1 field breaks every test that reads it.
        /// </summary>
        static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        presentation show
        {
            get { return field<presentation>(form, "show"); }
        }

        string log
        {
            get { return field<RichTextBox>(form, "logTB").Text; }
        }

        /// <summary>
        /// Runs a command by the name used in script lines, such as runColor with 0,128,0, and
        /// returns its reply text, such as the current script id.
        /// </summary>
        string run(string command, params string[] options)
        {
            return form.runCommandItem(command, options);
        }

        void click(object owner, string button)
        {
            field<Button>(owner, button).PerformClick();
        }

        /// <summary>Clicks a button of the live show tab, as a user does after choosing that tab.</summary>
        void clickLive(string button)
        {
            // Index 1 is the live tab. Controls on an unselected tab page are not visible, and
            // PerformClick ignores them, so without this step the click does nothing.
            field<TabControl>(form, "tabControl1").SelectedIndex = 1;
            click(form, button);
        }

        static void pump(Func<bool> done, int milliseconds)
        {
            // Polls done about every 10 ms, processing queued messages between checks, and stops
            // at the deadline even if done is still false. Callers assert afterwards, so a timeout
            // shows up as a failed assert, not a hang.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A GET from another thread while this one pumps the form's messages, as the server invokes onto it.</summary>
        static string httpGet(string url)
        {
            string reply = null;
            Exception error = null;
            // A blocking GET on this thread would wait for a reply that the server can only give
            // once this thread processes its messages.
            Thread request = new Thread(() =>
            {
                try
                {
                    WebClient client = new WebClient();
                    client.Proxy = null;
                    reply = client.DownloadString(url);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            request.Start();
            // The wait lasts at most 20 seconds; after a timeout, reply is still null and null is
            // returned.
            pump(() => !request.IsAlive, 20000);
            if (error != null)
            {
                // The request thread's exception is rethrown here, so Assert.Throws<WebException>
                // sees it once the server is stopped.
                throw error;
            }
            return reply;
        }

        void assertOnlyVisible(Control player)
        {
            // These are all six players of the show. Each must be visible exactly when it is the
            // expected one, and its Name labels a failing assert.
            Control[] players = { show.mediaPlayer1, show.mediaPlayer2, show.backupMediaPlayer, show.photoPlayer1, show.logoPlayer1, show.colorPlayer1 };
            foreach (Control other in players)
            {
                Assert.AreEqual(other == player, other.Visible, other.Name);
            }
        }

        [Test]
        public void StartLogsEverySettingAndLoadsTheScript()
        {
            // The log shows each setting as name - value, followed by the script-loaded line.
            foreach (string setting in new[] { "ip - 127.0.0.1", "port - 8091", "logoSource - logo.png", "backgroundSource - background.png", "scriptSource - script.txt", "Script loaded..." })
            {
                StringAssert.Contains(setting, log);
            }
            ListBox script = field<ListBox>(form, "liveScriptListBox");
            // The script file has five items. Each list entry reads index : command - options, and
            // item 4 is runWhite with no options.
            Assert.AreEqual(5, script.Items.Count);
            Assert.AreEqual("4 : runWhite - ", script.Items[4]);
        }

        [Test]
        public void ServerRunsRemoteCommandsUntilStopped()
        {
            click(form, "openShowButton");
            click(form, "startButton");
            StringAssert.Contains("Server started", log);
            // A second start must be refused while the server is already running.
            click(form, "startButton");
            StringAssert.Contains("The server is already running.", log);

            // The text after the first ? is itself a command line in the script's command?options
            // form; runColor with 255,0,0 turns the colour player red and shows only it.
            string reply = httpGet("http://127.0.0.1:8091/?runColor?255,0,0");
            StringAssert.Contains("is set.", reply);
            Assert.AreEqual(Color.FromArgb(255, 0, 0), show.colorPlayer1.BackColor);
            assertOnlyVisible(show.colorPlayer1);
            // A request with no command still answers, and its reply contains the server-start
            // text.
            StringAssert.Contains("Server started", httpGet("http://127.0.0.1:8091/"));
            // getScriptHTML returns a table whose rows call executeCommand with scriptID and the
            // row index. The first row is item 0: runVideo a.mp4 with options autostart, proceed
            // and 2.
            StringAssert.StartsWith("<table><tr onclick='executeCommand(\"scriptID\", \"0\")'><td>0</td><td>runVideo</td><td> a.mp4, autostart, proceed, 2</td>", httpGet("http://localhost:8091/?getScriptHTML?"));

            click(form, "stopButton");
            StringAssert.Contains("Server stopped.", log);
            // After stop, the port refuses connections, which WebClient reports as WebException.
            Assert.Throws<WebException>(() => httpGet("http://127.0.0.1:8091/?runBlack?"));
        }

        [Test]
        public void ClosingTheManagerStopsTheServer()
        {
            click(form, "startButton");
            // -1 means no script item has run yet.
            Assert.AreEqual("-1", httpGet("http://127.0.0.1:8091/?returnCurrentScriptID?"));
            form.Close();
            // Closing the form must clear the shared serverState flag as well as free the port.
            Assert.IsFalse(vars.serverState);
            Assert.Throws<WebException>(() => httpGet("http://127.0.0.1:8091/?returnCurrentScriptID?"));
        }

        [Test]
        public void OpenShowShowsTheLogoOnTheBackgroundAndOpensAgainAfterClosing()
        {
            click(form, "openShowButton");
            Assert.IsTrue(show.Visible);
            Assert.AreEqual("logo.png", show.logoPlayer1.ImageLocation);
            assertOnlyVisible(show.logoPlayer1);
            Assert.IsNotNull(show.BackgroundImage);

            // Close from code is reported as UserClosing, so presentation's handler cancels it and
            // hides the window; the test then checks that the same window reopens.
            show.Close();
            Assert.IsFalse(show.Visible);
            click(form, "openShowButton");
            Assert.IsTrue(show.Visible);
        }

        [Test]
        public void LogoAndColoursHideEveryOtherPlayer()
        {
            click(form, "openShowButton");
            clickLive("liveSetBlackButton");
            Assert.AreEqual(Color.Black, show.colorPlayer1.BackColor);
            assertOnlyVisible(show.colorPlayer1);
            clickLive("liveShowLogoButton");
            assertOnlyVisible(show.logoPlayer1);
            clickLive("liveSetWhiteButton");
            Assert.AreEqual(Color.White, show.colorPlayer1.BackColor);
            // runLogo and runColor reach the same players as the buttons. runColor takes red,
            // green and blue as three options.
            run("runLogo");
            assertOnlyVisible(show.logoPlayer1);
            run("runColor", "0", "128", "0");
            Assert.AreEqual(Color.FromArgb(0, 128, 0), show.colorPlayer1.BackColor);
            assertOnlyVisible(show.colorPlayer1);
        }

        /// <summary>
        /// Before the show is opened Mono keeps the state that is set; once it is shown, Mono asks the window manager.
        /// </summary>
        [Test]
        public void WindowButtonsAndCommandsSetTheShowWindowState()
        {
            // Full screen is borderless and maximized, and windowed gives back a sizable border
            // and the normal state.
            clickLive("liveFullScreenButton");
            Assert.AreEqual(FormBorderStyle.None, show.FormBorderStyle);
            Assert.AreEqual(FormWindowState.Maximized, show.WindowState);
            clickLive("liveWindowedButton");
            Assert.AreEqual(FormBorderStyle.Sizable, show.FormBorderStyle);
            Assert.AreEqual(FormWindowState.Normal, show.WindowState);
            clickLive("liveMinimizeButton");
            Assert.AreEqual(FormWindowState.Minimized, show.WindowState);
            // windowMaximize maximizes but keeps the sizable border left by the windowed button.
            run("windowMaximize");
            Assert.AreEqual(FormBorderStyle.Sizable, show.FormBorderStyle);
            Assert.AreEqual(FormWindowState.Maximized, show.WindowState);
        }

        [Test]
        public void VideoButtonsShowPlayAndPauseTheVideo()
        {
            click(form, "openShowButton");
            // The source is read from this text box when the button is clicked.
            field<TextBox>(form, "liveVideoSourceTextBox").Text = "a.mp4";
            clickLive("liveShowVideoButton");
            // Video goes to mediaPlayer2; showing it starts play and hides every other player.
            Assert.AreEqual("a.mp4", show.mediaPlayer2.URL);
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer2.playState);
            assertOnlyVisible(show.mediaPlayer2);
            clickLive("pauseVideoButton");
            Assert.AreEqual(WMPPlayState.wmppsPaused, show.mediaPlayer2.playState);
            clickLive("playVideoButton");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer2.playState);

            field<TextBox>(form, "liveVideoSourceTextBox").Text = "b.mp4";
            // Load only sets the URL and leaves the player stopped; play loaded starts it.
            clickLive("liveLoadVideoButton");
            Assert.AreEqual("b.mp4", show.mediaPlayer2.URL);
            Assert.AreEqual(WMPPlayState.wmppsStopped, show.mediaPlayer2.playState);
            clickLive("livePlayLoadedVideoButton");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer2.playState);
        }

        [Test]
        public void RunVideoTakesItsOptionsAndRunCachedVideoPlaysIt()
        {
            click(form, "openShowButton");
            // Without autostart the video loads but neither plays nor shows, and mute comes from
            // the options. runCachedVideo then plays the video and shows it.
            run("runVideo", "c.mp4", "mute");
            Assert.AreEqual("c.mp4", show.mediaPlayer2.URL);
            Assert.IsTrue(show.mediaPlayer2.settings.mute);
            Assert.AreNotEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer2.playState);
            Assert.IsFalse(show.mediaPlayer2.Visible);
            run("runCachedVideo");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer2.playState);
            assertOnlyVisible(show.mediaPlayer2);
        }

        [Test]
        public void MusicPlaysWithoutCoveringTheShow()
        {
            click(form, "openShowButton");
            run("runLogo");
            field<TextBox>(form, "liveMusicSourceTextBox").Text = "m.mp3";
            clickLive("liveShowMusicButton");
            // Music uses mediaPlayer1, which stays hidden, so the logo set earlier remains the
            // only visible player.
            Assert.AreEqual("m.mp3", show.mediaPlayer1.URL);
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer1.playState);
            assertOnlyVisible(show.logoPlayer1);
            clickLive("pauseMusicButton");
            Assert.AreEqual(WMPPlayState.wmppsPaused, show.mediaPlayer1.playState);
            clickLive("playMusicButton");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer1.playState);
        }

        [Test]
        public void LoadingMusicFromTheMusicRowLeavesTheVideoAlone()
        {
            click(form, "openShowButton");
            run("runVideo", "a.mp4", "autostart");
            field<TextBox>(form, "liveMusicSourceTextBox").Text = "m.mp3";
            // Loading music must not change mediaPlayer2's URL or which player is visible.
            clickLive("liveLoadMusicButton");
            Assert.AreEqual("a.mp4", show.mediaPlayer2.URL);
            Assert.AreEqual("m.mp3", show.mediaPlayer1.URL);
            clickLive("livePlayLoadedMusicButton");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.mediaPlayer1.playState);
            assertOnlyVisible(show.mediaPlayer2);
        }

        [Test]
        public void ShowImageShowsThePhotoAndKeepsTheSourceInItsHistory()
        {
            click(form, "openShowButton");
            ComboBox source = field<ComboBox>(form, "liveImageSourceTextBox");
            source.Text = "logo.png";
            clickLive("liveShowImageButton");
            Assert.AreEqual("logo.png", show.photoPlayer1.ImageLocation);
            assertOnlyVisible(show.photoPlayer1);
            // Showing an image clears the combo box text and adds the source to its item list for
            // reuse.
            Assert.AreEqual("", source.Text);
            CollectionAssert.Contains(source.Items, "logo.png");
        }

        [Test]
        public void StopPauseAndShowPlayingMedia()
        {
            click(form, "openShowButton");
            run("runVideo", "a.mp4", "autostart");
            run("runMusic", "m.mp3", "autostart");
            run("runBlack");
            // After runBlack covers the show, this button brings back the video player, not the
            // music player.
            clickLive("liveShowPlayingMediaButton");
            assertOnlyVisible(show.mediaPlayer2);

            // pauseMedia pauses both players at once.
            run("pauseMedia");
            Assert.AreEqual(WMPPlayState.wmppsPaused, show.mediaPlayer2.playState);
            Assert.AreEqual(WMPPlayState.wmppsPaused, show.mediaPlayer1.playState);
            // In this state currentMedia makes mediaPlayer1 the only visible player.
            run("currentMedia");
            assertOnlyVisible(show.mediaPlayer1);

            clickLive("liveStopAllMediaButton");
            Assert.AreEqual(WMPPlayState.wmppsStopped, show.mediaPlayer2.playState);
            Assert.AreEqual(WMPPlayState.wmppsStopped, show.mediaPlayer1.playState);
        }

        [Test]
        public void ScriptButtonsAndListRunTheChosenItem()
        {
            click(form, "openShowButton");
            // Index 2 is the script tab; without it, PerformClick would ignore the script buttons.
            field<TabControl>(form, "tabControl1").SelectedIndex = 2;
            Label current = field<Label>(form, "liveCurrentScriptItemIDLabel");
            // Start runs item 0, whose video is a.mp4. Next and previous each move one item and
            // run it, and the label tracks the current index.
            click(form, "liveScriptStartButton");
            Assert.AreEqual("0", current.Text);
            Assert.AreEqual("a.mp4", show.mediaPlayer2.URL);
            click(form, "liveScriptNextButton");
            Assert.AreEqual("1", current.Text);
            Assert.AreEqual(Color.FromArgb(0, 0, 255), show.colorPlayer1.BackColor);
            click(form, "liveScriptPreviousButton");
            Assert.AreEqual("0", current.Text);
            // Selecting a list row runs that item at once; item 3 shows a photo.
            field<ListBox>(form, "liveScriptListBox").SelectedIndex = 3;
            Assert.AreEqual("3", current.Text);
            assertOnlyVisible(show.photoPlayer1);

            // scriptID jumps straight to an item by its index.
            run("scriptID", "1");
            Assert.AreEqual("1", run("returnCurrentScriptID"));
            // Reload rereads the file, and the count stays 5 because the file is unchanged.
            click(form, "liveScriptReloadButton");
            Assert.AreEqual(5, field<ListBox>(form, "liveScriptListBox").Items.Count);
        }

        [Test]
        public void ProceedRunsTheItemOnTheBackupPlayerWhenTheMediumEnds()
        {
            click(form, "openShowButton");
            // Item 0 carries the options autostart, proceed and 2, so starting the script records
            // 2 as the jump target for when its medium ends.
            run("scriptStart");
            Assert.AreEqual(2, vars.goToScriptNumber);
            // The player raises media-ended 3 seconds after play starts, so this waits up to 10
            // seconds for that event to run item 2.
            pump(() => run("returnCurrentScriptID") == "2", 10000);
            Assert.AreEqual("2", run("returnCurrentScriptID"));
            // Item 2 plays b.mp4 on the backup player, and the jump target goes back to 0 once it
            // has been used.
            Assert.AreEqual("b.mp4", show.backupMediaPlayer.URL);
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.backupMediaPlayer.playState);
            assertOnlyVisible(show.backupMediaPlayer);
            Assert.AreEqual(0, vars.goToScriptNumber);

            // pause and play with the video option act on whichever player now holds the video,
            // here the backup one.
            run("pause", "video");
            Assert.AreEqual(WMPPlayState.wmppsPaused, show.backupMediaPlayer.playState);
            run("play", "video");
            Assert.AreEqual(WMPPlayState.wmppsPlaying, show.backupMediaPlayer.playState);
        }

        [Test]
        public void ChatWindowShowsRemoteMessagesAndSendsTheManagers()
        {
            // reloadChat joins its options with commas and puts them in front of the chat: hello
            // and " world" give "hello, world", and then "again " gives "again hello, world".
            run("reloadChat", "hello", " world");
            click(form, "chatButton");
            chat chatForm = Application.OpenForms.OfType<chat>().Single();
            TextBox chatText = field<TextBox>(chatForm, "chatTB");
            Assert.AreEqual("hello, world", chatText.Text);
            run("reloadChat", "again ");
            // The chat window only picks up changes on its one-second timer, so messages are
            // pumped until it does.
            pump(() => chatText.Text == "again hello, world", 3000);
            Assert.AreEqual("again hello, world", chatText.Text);

            field<TextBox>(chatForm, "messageTB").Text = "manager ";
            // Send puts the message box text in front of the chat. reloadChat with one empty
            // option adds nothing and returns the whole chat.
            click(chatForm, "sendButton");
            Assert.AreEqual("manager again hello, world", run("reloadChat", ""));
            // The box is now empty, so a second send adds nothing.
            click(chatForm, "sendButton");
            Assert.AreEqual("manager again hello, world", run("reloadChat", ""));
        }

        [Test]
        public void ScriptBuilderWritesTheClickedAssetsForReload()
        {
            // This test rewrites the shared script file, and the other tests expect five items, so
            // the finally block writes the original back.
            string scriptPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script.txt");
            string script = File.ReadAllText(scriptPath);
            string assets = Path.Combine(Path.GetTempPath(), "studiolive-assets");
            Directory.CreateDirectory(assets);
            // Empty files are enough, because the builder looks only at names and extensions.
            File.WriteAllText(Path.Combine(assets, "clip.mp4"), "");
            File.WriteAllText(Path.Combine(assets, "photo.jpg"), "");
            try
            {
                click(form, "scriptBuilderButton");
                scriptBuilder builder = Application.OpenForms.OfType<scriptBuilder>().Single();
                Assert.AreEqual(script, field<TextBox>(builder, "scriptTB").Text);
                // loadAssets is called directly to skip the folder dialog; sorted by path,
                // clip.mp4 is at index 0 and photo.jpg at index 1.
                typeof(scriptBuilder).GetMethod("loadAssets", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(builder, new object[] { assets });
                ListBox assetList = field<ListBox>(builder, "assetsListBox");
                // Setting SelectedIndex raises no Click, so OnClick is invoked to run the
                // builder's click handler.
                MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // The photo is clicked first and then the clip, so the file ends with the photo
                // line followed by the video line.
                assetList.SelectedIndex = 1;
                onClick.Invoke(assetList, new object[] { EventArgs.Empty });
                assetList.SelectedIndex = 0;
                onClick.Invoke(assetList, new object[] { EventArgs.Empty });
                click(builder, "saveButton");

                string[] lines = File.ReadAllLines(scriptPath);
                Assert.AreEqual("runPhoto?" + Path.Combine(assets, "photo.jpg"), lines[lines.Length - 2]);
                Assert.AreEqual("runVideo?" + Path.Combine(assets, "clip.mp4") + ",autostart", lines[lines.Length - 1]);

                field<TabControl>(form, "tabControl1").SelectedIndex = 2;
                click(form, "liveScriptReloadButton");
                // The five original items plus the two new lines make 7, at indexes 5 and 6.
                Assert.AreEqual(7, field<ListBox>(form, "liveScriptListBox").Items.Count);
                run("scriptID", "5");
                Assert.AreEqual(Path.Combine(assets, "photo.jpg"), show.photoPlayer1.ImageLocation);
                run("scriptID", "6");
                Assert.AreEqual(Path.Combine(assets, "clip.mp4"), show.mediaPlayer2.URL);
            }
            finally
            {
                File.WriteAllText(scriptPath, script);
            }
        }

        [Test]
        public void BadCommandsAreLoggedAndTheProgramGoesOn()
        {
            click(form, "openShowButton");
            // A non-numeric colour fails inside runCommandItem, which logs the error instead of
            // throwing.
            run("runColor", "red");
            StringAssert.Contains("Error runCommandItem", log);
            // An out-of-range index is logged and leaves the current id at -1.
            run("scriptID", "99");
            StringAssert.Contains("Couldn't start script", log);
            Assert.AreEqual("-1", run("returnCurrentScriptID"));
            // Commands still work after the failures.
            run("runBlack");
            Assert.AreEqual(Color.Black, show.colorPlayer1.BackColor);
            assertOnlyVisible(show.colorPlayer1);
        }
    }
}
