/*
 * Runs a remote enrollment on the device and waits for its outcome. The button handler reads the
 * entered enroll number, type, timeout and manager flag, disables the device, sends a
 * RemoteEnrollStart request, and on success starts a 500 ms timer. Each timer tick checks the
 * network status for the IP typed on frmMain, asks for RemoteEnrollGetResult once the status is 3,
 * and either keeps polling or shows the final message. The handlers share gResultCheckTime, which
 * the button resets and each tick increments.
 */
using System;
using System.Windows.Forms;

namespace SFC3KCSharpSample
{
    public partial class frmRemoteEnroll : Form
    {
        /// <summary>
        /// Number of timer ticks since the last successful start. Polling gives up at 120 ticks,
        /// roughly 60 seconds at the 500 ms interval.
        /// </summary>
        private int gResultCheckTime = 0; 

        public frmRemoteEnroll()
        {
            InitializeComponent();
        }

        private void frmRemoteEnroll_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Depends on a form named frmMain still being open. The tick handler also reads that
            // form's IP box.
            Application.OpenForms["frmMain"].Show();
        }

        private void btStartRemoteEnroll_Click(object sender, EventArgs e)
        {
            string strXml;
            int nUserId, nFingerId, nPrivilege, nEnrollType, nTimeOut;
            Boolean bOK;
            bool bEnable;

            // The device is disabled only while the request is sent. Each path past this check
            // re-enables it.
            bEnable = Program.EnableDevice(false);
            if (bEnable == false)
            {
                lblMessage.Text = Program.GetErrorString();
                return;
            }

            // Empty or non-numeric text is reported, and the device enabled again, without
            // sending the request.
            if (!Int32.TryParse(txtEnrollNum.Text, out nUserId) || !Int32.TryParse(txtTimeOut.Text, out nTimeOut))
            {
                lblMessage.Text = "Enroll Number and Time Out must be numbers.";
                Program.EnableDevice(true);
                return;
            }

            // Indexes 0 and 1 (Finger1 and Finger2) pass straight through as FingerId. Index 2
            // (Card) becomes EnrollType 1 with FingerId 0.
            nFingerId = cmbEnrollType.SelectedIndex;
            if (nFingerId == 2)
            {
                // Card Enroll
                nEnrollType = 1;
                nFingerId = 0;
            }
            else // finger enroll
                nEnrollType = 0;

            nPrivilege = (chkManager.Checked) ? 1 : 0;


            // Each XML_AddLong call appends one named field to the header string held in strXml.
            strXml = Program.GetXmlHeader("RemoteEnrollStart");
            Program.GetSFC3KPC().XML_AddLong(ref strXml, "UserId", nUserId);
            Program.GetSFC3KPC().XML_AddLong(ref strXml, "FingerId", nFingerId);
            Program.GetSFC3KPC().XML_AddLong(ref strXml, "Privilege", nPrivilege);
            Program.GetSFC3KPC().XML_AddLong(ref strXml, "EnrollType", nEnrollType);
            Program.GetSFC3KPC().XML_AddLong(ref strXml, "TimeOut", nTimeOut);

            bOK = Program.GetSFC3KPC().GeneralOperationXML(ref strXml);
            if (bOK == false)
            {
                lblMessage.Text = Program.GetErrorString();
            }
            else
            {
                lblMessage.Text = "Please wait until enrolling is finished...";
                // Lets the label repaint before the handler goes on.
                Application.DoEvents();

                gResultCheckTime = 0;
                timerResultChecker.Enabled = true;
            }

            Program.EnableDevice(true);
        }

        private void timerResultChecker_Tick(object sender, EventArgs e)
        {
            int nStatus;
            // Stops the timer at the start of each tick, so polling resumes only where the code
            // below turns it back on.
            timerResultChecker.Enabled = false;

            nStatus = Program.GetSFC3KPC().GetDeviceNetworkStatus(((frmMain)Application.OpenForms["frmMain"]).txtIp.Text);

            gResultCheckTime++;
            System.Diagnostics.Debug.Print(gResultCheckTime.ToString());

            // This limit is fixed at 120 ticks and does not depend on the Time Out box.
            if (gResultCheckTime >= 120)
            {
                timerResultChecker.Enabled = false;
                lblMessage.Text = "Remote Enroll Failed(Timeout)";
                return;
            }

            // A tick that is not connected still counts toward the 120-tick limit.
            if (nStatus != 3) // connected?
            {
                timerResultChecker.Enabled = true;
                return;
            }


            String strXml;
            Boolean bOK;
            bool bEnable;

            // If the device cannot be disabled, the timer stays off and polling ends.
            bEnable = Program.EnableDevice(false);
            if (bEnable == false)
            {
                lblMessage.Text = Program.GetErrorString();
                return;
            }


            // Get Remote Enroll Result
            strXml = Program.GetXmlHeader("RemoteEnrollGetResult");

            bOK = Program.GetSFC3KPC().GeneralOperationXML(ref strXml);

            Program.EnableDevice(true);
            if (bOK == true)
            {
                int nResult;

                // parse the result.
                nResult = Program.GetSFC3KPC().XML_ParseLong(ref strXml, "RemoteEnrollStatus");

                // Status 0 or 1 keeps polling. Status 5 means success and 3 means overflow. Any
                // other value, such as 2 or 4, is reported as a failure.
                if (nResult < 2)  // Running...
                {
                    timerResultChecker.Enabled = true;
                    return;
                }

                if (nResult == 5) // Complete..
                    lblMessage.Text = "Remote enrollment succeeded.";
                else if (nResult == 3)
                    lblMessage.Text = "Fingerprint enrollment overflow";
                else // General Failed.......
                    lblMessage.Text = "Remote enrollment failed.";

                timerResultChecker.Enabled = false;
            }
            else
              lblMessage.Text = Program.GetErrorString();

        }

        private void frmRemoteEnroll_Load(object sender, EventArgs e)
        {
            cmbEnrollType.SelectedIndex = 0;
        }
    }
}
