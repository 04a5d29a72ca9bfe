using System.Windows.Forms;

namespace iWatch
{
    public partial class FrmSetting : Form
    {
        public FrmSetting()
        {
            InitializeComponent();
        }

        private void FrmSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hiding instead of closing keeps this instance and its settings for reopening; an
            // exit or shutdown still closes it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
