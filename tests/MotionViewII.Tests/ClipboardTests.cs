/*
 * Drives the coaches clipboard end to end as a user would. Each test calls
 * ICloudProvider.sendFiles, which shows a modal clipboard window, while Drive feeds a fixed
 * sequence of steps to whichever window is on top, clicking buttons, filling fields and noting
 * message boxes. The clipboard looks for cloud folders under the profile, so InProfile reruns each
 * test in a child mono process whose HOME is a fresh temp folder, and the parent run checks only
 * the child's exit code and output. The cases cover the saved page and its copies, adding a file
 * from the videos folder, the licence refusal, and the invitation email with and without a Dropbox
 * id or a Public folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlGenerator;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests
{
    /// <summary>
    /// The coaches clipboard (HtmlGenerator) as the player reaches it, through ICloudProvider: the player
    /// creates it and calls initialize(); sendFiles opens the clipboard window with the files.
    /// </summary>
    public class ClipboardTests
    {
        [Fact]
        public void SavedClipboardIsAPageOfTheClipsBesideTheirVideos()
        {
            // Only DropBox/Public exists in the child's home, so a saved clipboard is expected
            // under DropBox/Public/Clipboards.
            InProfile(new[] { "DropBox/Public" }, home =>
            {
                List<string> files = new List<string> { MakeClip(home, "Serve 1.mp4", 1), MakeClip(home, "Serve 2.mp4", 1) };
                List<string> boxes = new List<string>();
                ICloudProvider.ICloudProvider icloud = new ICloudProvider.ICloudProvider();

                icloud.initialize();
                // The steps run in order: in the clipboard window every segment gets notes and
                // Save is pressed; the name dialog gets the student and is accepted; the
                // confirmation box is answered OK and noted; then the clipboard window is closed,
                // which lets sendFiles return.
                List<Exception> errors = Drive(() => icloud.sendFiles(files),
                    Clipboard(f =>
                    {
                        foreach (VideoSegment v in f.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<VideoSegment>())
                            v.coachesNotes = "Notes on " + Path.GetFileName(v.videoFile);
                        Click(f, "SaveClipboard");
                    }),
                    f => f is GetNewName n ? () => { n.Students.Text = "jane doe"; n.AcceptButton.PerformClick(); } : (Action)null,
                    Answer("OK", boxes),
                    Clipboard(f => f.Close()));

                Assert.Empty(errors);
                Assert.Single(boxes);
                // The student was typed as "jane doe" but the folder is expected as "Jane Doe", so
                // the saved name is capitalised.
                string folder = Path.Combine(home, "DropBox/Public/Clipboards/Jane Doe");
                string page = File.ReadAllText(Path.Combine(folder, "index.htm"));
                // Splitting on the notes marker gives one part more than it has occurrences, so 3
                // parts minus 1 means one notes block for each of the two clips.
                Assert.Equal(2, page.Split(new[] { "<hr><p class=notes>" }, StringSplitOptions.None).Length - 1);
                foreach (string name in new[] { "Serve 1", "Serve 2" })
                {
                    // Spaces in the clip names must appear as %20 in both the video link and the
                    // thumbnail source, e.g. "Serve%201.mp4".
                    Assert.Contains("<a href=\"" + name.Replace(" ", "%20") + ".mp4\"><img src=\"" + name.Replace(" ", "%20") + ".thmb.jpg\">", page);
                    Assert.Contains("<p class=notes>Notes on " + name + ".mp4", page);
                    // The thumbnail must begin with the JPEG start-of-image marker FF D8.
                    Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(Path.Combine(folder, name + ".thmb.jpg")).Take(2));
                    // The clip is copied into the clipboard folder byte for byte.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(home, name + ".mp4")), File.ReadAllBytes(Path.Combine(folder, name + ".mp4")));
                }
            });
        }

        [Fact]
        public void AddAFilePicksAClipFromTheVideosFolderAndTheWindowAnswersAfterwards()
        {
            InProfile(new[] { "DropBox/Public" }, home =>
            {
                // The program's root folder, where the captured videos are.
                string videos = Path.Combine(Path.GetPathRoot(home), "VideosForAnalysis");
                // A random name keeps the clip apart from anything else in that shared folder; the
                // finally block deletes it again.
                string clip = MakeClip(Directory.CreateDirectory(videos).FullName, Path.GetRandomFileName() + ".mp4", 1);
                string opened = null;
                int added = 0;
                bool enabled = false;
                ICloudProvider.ICloudProvider icloud = new ICloudProvider.ICloudProvider();

                icloud.initialize();
                try
                {
                    Drive(() => icloud.sendFiles(new List<string>()),
                        Clipboard(f => Click(f, "AddFile")),
                        f => f is Form1 ? null : (Action)(() =>
                        {
                            VideoFileExplorerControl.VideoFileExplorer picker = f.Controls.OfType<VideoFileExplorerControl.VideoFileExplorer>().First();
                            ListBox files = Get<ListBox>(picker, "files");
                            opened = Get<string>(picker, "currentFolder");
                            files.SelectedItem = files.Items.OfType<FileInfo>().FirstOrDefault(i => i.FullName == clip);
                            // If the clip is not listed, Cancel is pressed so the run goes on and
                            // the asserts fail instead of the modal window hanging.
                            Get<Button>(picker, files.SelectedItem == null ? "cancelButton" : "openButton").PerformClick();
                        }),
                        Clipboard(f =>
                        {
                            // This step runs only once the picker has closed, so Enabled shows
                            // whether the clipboard window takes input again.
                            enabled = f.Enabled;
                            added = f.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<VideoSegment>().Count(v => v.videoFile == clip);
                            f.Close();
                        }));
                }
                finally
                {
                    File.Delete(clip);
                }
                // The picker must have opened in the videos folder.
                Assert.Equal(videos, opened);
                Assert.Equal(1, added);
                Assert.True(enabled);
            });
        }

        [Fact]
        public void SavingIsRefusedUntilTheSoftwareIsActivated()
        {
            InProfile(new[] { "DropBox/Public" }, home =>
            {
                List<string> boxes = new List<string>();
                // Without initialize() appName stays the program's name, so saving asks the licence
                // control, which has no licence here.
                ICloudProvider.ICloudProvider icloud = new ICloudProvider.ICloudProvider();

                // initialize() is not called here, unlike the other tests.
                Drive(() => icloud.sendFiles(new List<string> { MakeClip(home, "Serve 1.mp4", 1) }),
                    Clipboard(f => Click(f, "SaveClipboard")),
                    Answer("OK", boxes),
                    Clipboard(f => f.Close()));

                // Entries have the form "title|message" as written by Answer.
                Assert.Equal(new[] { "License not found|You must activate this software in order to save your clipboards." }, boxes);
                // GetFileSystemEntries throws when the folder is absent, so the Clipboards folder
                // must exist and be empty.
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(home, "DropBox/Public/Clipboards")));
            });
        }

        [Fact]
        public void InvitationLinksTheClipboardInThePublicDropbox()
        {
            // An existing clipboard for Jane Doe is set up in the Public folder for the invitation
            // to point at.
            InProfile(new[] { "DropBox/Public/Clipboards/Jane Doe" }, home =>
            {
                string text = null;
                ICloudProvider.ICloudProvider icloud = new ICloudProvider.ICloudProvider();

                icloud.initialize();
                Drive(() => icloud.sendFiles(new List<string>()),
                    Clipboard(f =>
                    {
                        // The id typed here must show up in the link checked below.
                        f.Controls.Find("DropBoxID", true)[0].Text = "12345678";
                        Click(f, "ViewClipboards");
                        Click(f, "ShowEmail");
                    }),
                    f => f is Email m ? () => { text = m.emailText; m.Close(); } : (Action)null,
                    Clipboard(f => f.Close()));

                // The link is built from the Dropbox id and the clipboard folder name, with its
                // space written as %20.
                Assert.Contains("http://dl.dropbox.com/u/12345678/Clipboards/Jane%20Doe/index.htm", text);
            });
        }

        [Fact]
        public void InvitationWithoutDropboxIdTellsHowToFindIt()
        {
            InProfile(new[] { "DropBox/Public/Clipboards/Jane Doe" }, home =>
            {
                List<string> boxes = new List<string>();
                ICloudProvider.ICloudProvider icloud = new ICloudProvider.ICloudProvider();

                icloud.initialize();
                // Afterwards the folder is opened in the file manager, which a test machine may
                // lack; that error is not looked at here.
                Drive(() => icloud.sendFiles(new List<string>()),
                    Clipboard(f => { Click(f, "ViewClipboards"); Click(f, "ShowEmail"); }),
                    Answer("OK", boxes),
                    Clipboard(f => f.Close()));

                // The help text the message box shows is read back from the file the program
                // writes under Clipboards.
                string help = File.ReadAllText(Path.Combine(home, "DropBox/Public/Clipboards/RightClickMe.txt"));
                // The title is the translated first help string and the message the file content
                // without its trailing line break.
                Assert.Equal(new[] { Translator.Translate.translate("HowToFindId1") + "|" + help.TrimEnd() }, boxes);
                Assert.Contains(Translator.Translate.translate("HowToFindId2"), help);
            });
        }

        [Fact]
        public void InvitationWithoutPublicDropboxExplainsSharing()
        {
            // Without a Public folder the clipboards sit directly under DropBox.
            InProfile(new[] { "DropBox/Clipboards/Jane Doe" }, home =>
            {
                List<string> boxes = new List<string>();
                ICloudProvider.ICloudProvider icloud = new ICloudProvider.ICloudProvider();

                icloud.initialize();
                Drive(() => icloud.sendFiles(new List<string>()),
                    Clipboard(f => { Click(f, "ViewClipboards"); Click(f, "ShowEmail"); }),
                    Answer("No", boxes),
                    Clipboard(f => f.Close()));

                // The empty part before the bar shows the box had no title.
                Assert.Equal(new[] { "|" + Translator.Translate.translate("ExplainCloudSharing") }, boxes);
            });
        }

        /// <summary>
        /// The clipboard looks for Dropbox, OneDrive and Google Drive in the profile folder, which
        /// Mono takes from HOME once per process. So the body runs in a child run of this same test
        /// whose HOME is a new temp folder holding the given folders.
        /// </summary>
        static void InProfile(string[] folders, Action<string> body, [CallerMemberName] string test = "")
        {
            // Only a child run started below has this variable set, and it carries the child's
            // home folder.
            string home = Environment.GetEnvironmentVariable("CLIPBOARD_TEST_HOME");

            // Child run: the body runs in this process, whose HOME already points at the prepared
            // folder.
            if (home != null)
            {
                body(home);
                return;
            }

            // Parent run: a fresh random folder becomes the profile, holding each of the requested
            // folders.
            home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string f in folders)
                Directory.CreateDirectory(Path.Combine(home, f));

            // Reruns the test runner (argument 0 is its executable) on this assembly for just one
            // method, named through CallerMemberName, e.g.
            // MotionViewII.Tests.ClipboardTests.InvitationLinksTheClipboardInThePublicDropbox.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "--debug \"" + Environment.GetCommandLineArgs()[0] + "\" \""
                + new Uri(typeof(ClipboardTests).Assembly.CodeBase).LocalPath + "\" -nologo -method " + typeof(ClipboardTests).FullName + "." + test);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // HOME and the marker variable get the same folder, so the child both finds its
            // profile there and knows it is the child.
            psi.EnvironmentVariables["HOME"] = psi.EnvironmentVariables["CLIPBOARD_TEST_HOME"] = home;

            using (Process p = Process.Start(psi))
            {
                // The output is read in the background before waiting, so a child filling the pipe
                // cannot block on it while the parent waits.
                Task<string> output = p.StandardOutput.ReadToEndAsync();
                // The child gets two minutes; after that it is killed and the run counts as
                // failed.
                bool done = p.WaitForExit(120000);

                if (!done)
                    p.Kill();
                // The temp home is deleted before the assert so it goes even when the test fails.
                Directory.Delete(home, true);
                // On failure the child's output is shown as the assert message.
                Assert.True(done && p.ExitCode == 0, output.Result);
            }
        }

        /// <summary>
        /// Plays the user while run waits in a modal window: every 100 ms the newest visible window
        /// is offered to the next step, which gives back what to do there (done from the message
        /// loop) or null to wait. The exceptions those actions throw are given back.
        /// </summary>
        static List<Exception> Drive(Action run, params Func<Form, Action>[] steps)
        {
            List<Exception> errors = new List<Exception>();
            int next = 0;
            // While an action is queued and not yet run, no further step is offered, so two steps
            // never act on the same window.
            bool pending = false;

            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    // The last visible entry in OpenForms is taken as the newest window.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible);
                    // The current step is asked on every tick; it returns null while the window on
                    // top is not the one it waits for.
                    Action act = (f != null && !pending && next < steps.Length) ? steps[next](f) : null;

                    if (act == null)
                        return;
                    next++;
                    pending = true;
                    // The action is queued on the window's message loop rather than run inside the
                    // tick; its exceptions are collected instead of being thrown.
                    f.BeginInvoke(new Action(() => { pending = false; try { act(); } catch (Exception x) { errors.Add(x); } }));
                };
                timer.Start();
                // run blocks in the modal window's loop, and the timer keeps ticking inside it
                // until the last window closes.
                run();
            }
            // Fewer steps taken than given means a window a step was waiting for never appeared.
            Assert.Equal(steps.Length, next);
            return errors;
        }

        static Func<Form, Action> Clipboard(Action<Form1> act)
        {
            // Acts only on the clipboard window and returns null for every other window.
            return f => f is Form1 ? () => act((Form1)f) : (Action)null;
        }

        /// <summary>
        /// Any window over the clipboard window: its title and message are noted, then the named
        /// button is clicked (or the window closed when it has none).
        /// </summary>
        static Func<Form, Action> Answer(string button, List<string> seen)
        {
            // Acts on any window other than the clipboard window.
            return f => f is Form1 ? null : (Action)(() =>
            {
                // msgbox_text is read by reflection; on a window without it the message part stays
                // empty, giving "title|".
                seen.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                // The button is found by its caption, so a box without that caption is closed
                // instead.
                Button b = f.Controls.OfType<Button>().FirstOrDefault(c => c.Text == button);

                if (b != null)
                    b.PerformClick();
                else
                    f.Close();
            });
        }

        /// <summary>
        /// Find searches nested controls too; a missing name makes [0] throw.
        /// </summary>
        static void Click(Form1 f, string button)
        {
            ((Button)f.Controls.Find(button, true)[0]).PerformClick();
        }
    }
}
