using System;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;

namespace iWatch
{
    public partial class FrmMain : Form
    {
        public FrmSetting Setting = new FrmSetting();

        public FrmMain()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            WatcherMonitor.Clear();
            try
            {
                WatcherMonitor.Watch(this, textBox1.Text, textBox2.Text);
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            WatcherMonitor.Clear();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Setting.Show();
        }

        /// <summary>
        /// Does what the settings ask for at this moment, for a row that Add2List has listed.
        /// </summary>
        public void Alert(string Style, string ActiveFile)
        {
            if (Setting.check_Pop.Checked)
            {
                notifyIcon1.ShowBalloonTip(3000, Style, ActiveFile, ToolTipIcon.Info);
            }
            if (Setting.check_Music.Checked)
            {
                SystemSounds.Asterisk.Play();
            }
            if (Setting.check_Lock.Checked)
            {
                Process.Start("rundll32.exe", "user32.dll,LockWorkStation");
            }
            if (Setting.check_Run.Checked)
            {
                Process.Start(Setting.text_Run.Text);
            }
        }
    }
}
