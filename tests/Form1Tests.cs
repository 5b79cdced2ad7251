/*
 * Drives Form1 the way a user would, through its toolbar buttons and text boxes and its embedded
 * browser, then checks the address the browser reports, the status text and the lines written to
 * the playlist file. The constructor gives each test a fresh form and a deleted save file. It then
 * shows the form and pumps the message queue so that navigation events deferred until the window
 * exists arrive before any assertion.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Chromium.WebBrowser;
using Xunit;

namespace belveDor.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The default playlist file beside the executable; it is deleted before each form is
        /// built, so a test sees only the lines written while it runs.
        /// </summary>
        private readonly string saveFile = Path.Combine(Application.StartupPath, "m3u8list.txt");
        private readonly Form1 form;
        private readonly ToolStrip toolStrip;
        private readonly ChromiumWebBrowser browser;
        /// <summary>
        /// Last URL passed by the browser's address-change event; it stays null until such an event
        /// is pumped.
        /// </summary>
        private string address;

        public Form1Tests()
        {
            File.Delete(saveFile);
            form = new Form1();
            toolStrip = (ToolStrip)form.Controls["toolStrip1"];
            // The browser is taken as the first child of panel1, so the cast throws if that layout
            // changes.
            browser = (ChromiumWebBrowser)form.Controls["panel1"].Controls[0];
            // Subscribing before Show catches the default address, whose events are held until the
            // window handle exists.
            browser.DisplayHandler.OnAddressChange += (sender, e) => address = e.Url;
            form.Show();
            Pump();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static void Pump()
        {
            // Repeated passes also run callbacks that earlier callbacks queued with BeginInvoke.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
            }
        }

        private void Load(string url)
        {
            toolStrip.Items["toolTextBox_url"].Text = url;
            Click("toolBtn_loadurl");
        }

        private void Click(string button)
        {
            ((ToolStripButton)toolStrip.Items[button]).PerformClick();
            Pump();
        }

        private static string EventUrl(string json)
        {
            // The JSON is percent-escaped, so a space becomes %20 and a quote %22.
            return "http://h/api?method=web_event_srv.upload&event=" + Uri.EscapeDataString(json);
        }

        private string[] Saved()
        {
            return File.ReadAllLines(saveFile);
        }

        [Fact]
        public void StartCreatesSaveFileAndOpensDefaultAddress()
        {
            string shown = toolStrip.Items["toolTextBox_txtName"].Text;
            Assert.True(File.Exists(saveFile));
            Assert.True(File.Exists(shown));
            Assert.StartsWith(Application.StartupPath, shown);
            Assert.Equal("http://yangcong345.com/student.html", address);
            Assert.Equal("http://yangcong345.com/student.html", toolStrip.Items["toolTextBox_url"].Text);
        }

        [Fact]
        public void LoadButtonGoesToTypedAddress()
        {
            Load("http://h/a.html");
            Assert.Equal("http://h/a.html", address);
        }

        [Fact]
        public void BackAndForwardReturnToLoadedAddresses()
        {
            Load("http://h/a.html");
            Load("http://h/b.html");
            Click("toolBtn_back");
            Assert.Equal("http://h/a.html", address);
            Assert.Equal("http://h/a.html", toolStrip.Items["toolTextBox_url"].Text);
            Click("toolBtn_forward");
            Assert.Equal("http://h/b.html", address);
        }

        [Fact]
        public void DetectsVideoNameAndSavesPlaylistOnce()
        {
            // The same playlist address is loaded twice but saved once, and the name loses its
            // space: Lesson 1 becomes Lesson1.
            browser.LoadUrl(EventUrl("{\"videoName\": \"Lesson 1\", \"subject\": \"math\"}"));
            browser.LoadUrl("http://h/v/a.m3u8");
            browser.LoadUrl("http://h/v/a.m3u8");
            Pump();
            Assert.Equal("检测到视频【Lesson1】", ((StatusStrip)form.Controls["statusStrip1"]).Items["stateLabelInfo"].Text);
            Assert.Equal(new[] { "[Lesson1] http://h/v/a.m3u8" }, Saved());
        }

        [Fact]
        public void EventWithoutSubjectNamesNextPlaylistAndShorterAddressIsSavedAfterLonger()
        {
            // With no subject the name B still applies to the next playlist. The shorter address
            // a.m3u8, loaded after a.m3u8?t=1, is also saved, in load order.
            browser.LoadUrl(EventUrl("{\"videoName\": \"B\"}"));
            browser.LoadUrl("http://h/a.m3u8?t=1");
            browser.LoadUrl("http://h/a.m3u8");
            Pump();
            Assert.Equal(new[] { "[B] http://h/a.m3u8?t=1", "[B] http://h/a.m3u8" }, Saved());
        }

        [Fact]
        public void PlaylistGoesToNewFileChosenWithSaveButton()
        {
            string chosen = Path.Combine(Path.GetTempPath(), "belveDor-chosen.txt");
            File.Delete(chosen);
            bool typed = false;
            // Types the new file's name into the dialog and accepts it; any window still open
            // after that (a refusal, then the dialog itself) is closed, topmost first.
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (sender, e) =>
                {
                    // The last open form is taken as the topmost; while only the main form is
                    // open, the tick does nothing.
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (top == form)
                    {
                        return;
                    }
                    if (typed)
                    {
                        top.Close();
                        return;
                    }
                    typed = true;
                    top.ActiveControl.Text = chosen;
                    // The accept click is queued on the dialog rather than run inside the tick.
                    top.BeginInvoke((Action)top.AcceptButton.PerformClick);
                };
                answer.Start();
                // The timer keeps ticking in the dialog's message loop while this click waits for
                // the dialog to close.
                Click("toolBtn_saveFile");
            }
            browser.LoadUrl("http://h/c.m3u8");
            Pump();
            Assert.Equal(chosen, toolStrip.Items["toolTextBox_txtName"].Text);
            // A playlist loaded before any video event is saved with empty brackets.
            Assert.Equal(new[] { "[] http://h/c.m3u8" }, File.ReadAllLines(chosen));
            File.Delete(chosen);
        }
    }
}
