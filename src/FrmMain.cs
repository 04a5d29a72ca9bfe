using System;
using System.Windows.Forms;

namespace iWatch
{
    public partial class FrmMain : Form
    {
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
    }
}
