using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace iWatch.Tests
{
    /// <summary>
    /// Drives the real forms on a temp folder; run with stubs/ on PATH and ALSA_CONFIG_PATH set to
    /// stubs/asound.conf, as the README's test command does.
    /// </summary>
    public class FrmMainTests : IDisposable
    {
        const string LockLog = "/tmp/rundll32.log", Sound = "/tmp/iwatch-sound.raw";
        readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly FrmMain F = new FrmMain();
        int Balloons;

        public FrmMainTests()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Dir + ".sh", "#!/bin/sh\necho >> \"$0.ran\"\n");
            Run("chmod", "+x " + Dir + ".sh");
            File.Delete(Sound);
            F.notifyIcon1.BalloonTipShown += (s, e) => Balloons++;
            F.Setting.check_Pop.Checked = F.Setting.check_Music.Checked = false;
            F.Setting.text_Run.Text = Dir + ".sh";
            F.textBox1.Text = Dir;
            F.Show();
        }

        public void Dispose()
        {
            F.button2.PerformClick();
            F.Setting.Dispose();
            F.Dispose();
            Directory.Delete(Dir, true);
        }

        static void Run(string file, string args) => System.Diagnostics.Process.Start(file, args).WaitForExit();

        /// <summary>
        /// Pumps the form's messages until done holds or the seconds pass.
        /// </summary>
        static bool Wait(Func<bool> done, double seconds = 5)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            return done();
        }

        static int Lines(string file) => File.Exists(file) ? File.ReadAllLines(file).Length : 0;

        bool Listed(string style, Color colour, string path) => F.listView2.Items.Cast<ListViewItem>().Any(
            i => i.SubItems[1].Text == style && i.ForeColor == colour && i.SubItems[2].Text == path);

        [Fact]
        public void EachEventInTheFolderAndItsSubfoldersIsListed()
        {
            string sub = Path.Combine(Dir, "sub"), a = Path.Combine(sub, "a.txt"), b = Path.Combine(sub, "b.txt");
            bool offThread = false;
            F.COUNT.TextChanged += (s, e) => offThread |= F.InvokeRequired;
            F.button1.PerformClick();
            Directory.CreateDirectory(sub);
            Assert.True(Wait(() => Listed("创建", Color.DarkOliveGreen, sub)));
            File.WriteAllText(a, "x");
            Assert.True(Wait(() => Listed("创建", Color.DarkOliveGreen, a)));
            File.AppendAllText(a, "y");
            Assert.True(Wait(() => Listed("改变", Color.DarkOrange, a)));
            Run("mv", a + " " + b);
            Assert.True(Wait(() => Listed("重命名", Color.DarkBlue, b)));
            File.Delete(b);
            Assert.True(Wait(() => Listed("删除", Color.DarkRed, b)));
            Assert.Equal(F.listView2.Items.Count.ToString(), F.COUNT.Text);
            Assert.False(offThread);
        }

        [Fact]
        public void OnlyTheChosenKindIsListedAndEachListedRowSetsOffTheCheckedChoices()
        {
            var locks = Lines(LockLog);
            F.Setting.check_Pop.Checked = F.Setting.check_Music.Checked = true;
            F.Setting.check_Lock.Checked = F.Setting.check_Run.Checked = true;
            F.comboBox1.Text = "删除";
            F.button1.PerformClick();
            File.WriteAllText(Path.Combine(Dir, "a.txt"), "x");
            File.Delete(Path.Combine(Dir, "a.txt"));
            Func<int> rows = () => F.listView2.Items.Count;
            Assert.True(Wait(() => rows() > 0 && Balloons == rows() && File.Exists(Sound)
                && Lines(LockLog) - locks == rows() && Lines(Dir + ".sh.ran") == rows()));
            Wait(() => false, 1);
            Assert.All(F.listView2.Items.Cast<ListViewItem>(), i => Assert.Equal("删除", i.SubItems[1].Text));
            Assert.Equal(new[] { rows(), rows(), rows() }, new[] { Balloons, Lines(LockLog) - locks, Lines(Dir + ".sh.ran") });
        }

        [Fact]
        public void UncheckedChoicesSetOffNothing()
        {
            var locks = Lines(LockLog);
            F.button1.PerformClick();
            File.WriteAllText(Path.Combine(Dir, "a.txt"), "x");
            Assert.True(Wait(() => F.listView2.Items.Count > 0));
            Wait(() => false, 1);
            Assert.Equal(0, Balloons);
            Assert.False(File.Exists(Sound));
            Assert.Equal(locks, Lines(LockLog));
            Assert.False(File.Exists(Dir + ".sh.ran"));
        }

        [Fact]
        public void StartingAgainKeepsOneWatcherAndStoppingListsNoMore()
        {
            F.comboBox1.Text = "创建";
            F.button1.PerformClick();
            F.button1.PerformClick();
            File.WriteAllText(Path.Combine(Dir, "a.txt"), "x");
            Assert.True(Wait(() => F.listView2.Items.Count > 0));
            F.button2.PerformClick();
            File.WriteAllText(Path.Combine(Dir, "b.txt"), "x");
            Wait(() => false, 1);
            Assert.Single(F.listView2.Items);
        }

        [Fact]
        public void AMissingFolderIsReportedAndLeavesNothingWatched()
        {
            string message = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                // Mono's message box keeps its text in this field.
                var box = Application.OpenForms.Cast<Form>().Last();
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            F.button1.PerformClick();
            F.textBox1.Text = Path.Combine(Dir, "none");
            timer.Start();
            F.button1.PerformClick();
            Assert.Contains(F.textBox1.Text, message);
            File.WriteAllText(Path.Combine(Dir, "a.txt"), "x");
            Wait(() => false, 1);
            Assert.Empty(F.listView2.Items);
        }

        [Fact]
        public void TheSettingsWindowOpensKeepsItsChoicesWhenClosedAndLetsTheProgramExit()
        {
            F.button3.PerformClick();
            Assert.True(F.Setting.Visible);
            F.Setting.check_Lock.Checked = true;
            F.Setting.Close();
            Assert.False(F.Setting.Visible);
            F.button3.PerformClick();
            Assert.True(F.Setting.Visible && F.Setting.check_Lock.Checked);
            var exit = new System.ComponentModel.CancelEventArgs();
            Application.Exit(exit);
            Assert.False(exit.Cancel);
        }
    }
}
