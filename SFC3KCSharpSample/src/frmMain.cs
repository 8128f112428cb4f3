/*
 * Shows the main window, whose two buttons each hide it and open a new discovery or remote-enroll
 * window. The main window stays open, so Program's helpers can still find it.
 */
using System;
using System.Windows.Forms;

namespace SFC3KCSharpSample
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void btnDiscoverDevices_Click(object sender, EventArgs e)
        {
            this.Hide();
            new frmDiscoverDevices().Show();
        }

        private void btnRemoteEnroll_Click(object sender, EventArgs e)
        {
            this.Hide();
            new frmRemoteEnroll().Show();
        }
    }
}
