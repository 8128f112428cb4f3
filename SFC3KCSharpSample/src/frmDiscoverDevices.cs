/*
 * Lists the devices that the shared SFC3KPC control reports during discovery. Load subscribes
 * OnDiscoverDevice, and the start button calls DiscoverDevices with the wait time typed into the
 * text box. Each event is posted to the form's UI thread, where RefreshDeviceList copies its
 * fields into a DiscoveredDevice and adds it to the list box. Closing the form unsubscribes and
 * shows the main form again.
 */
using System;
using System.Windows.Forms;
using AxSFC3KPCLib;

namespace SFC3KCSharpSample
{
    public partial class frmDiscoverDevices : Form
    {

        public frmDiscoverDevices()
        {
            InitializeComponent();

        }

        private void frmDiscoverDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This removes the handler added in Load, so the shared control stops calling into
            // this form once it closes.
            Program.GetSFC3KPC().OnDiscoverDevice -= new _DSFC3KPCEvents_OnDiscoverDeviceEventHandler(OnDiscoverDevice);
            // Requires an open form named frmMain; the OpenForms indexer returns null if there is
            // none.
            Application.OpenForms["frmMain"].Show();
        }

        private void btnClearResult_Click(object sender, EventArgs e)
        {
            lstDevices.Items.Clear();
        }

        public delegate void RefreshDeviceListCallback(_DSFC3KPCEvents_OnDiscoverDeviceEvent e);

        private void RefreshDeviceList(_DSFC3KPCEvents_OnDiscoverDeviceEvent e)
        {
            DiscoveredDevice DeviceItem = new DiscoveredDevice();
            DeviceItem.dwID = e.dwID;
            DeviceItem.dwIP = e.dwIP;
            DeviceItem.dwPort = e.dwPort;
            DeviceItem.dwPassWord = e.dwPassWord;
            DeviceItem.dwPcbType = e.dwPcbType;
            DeviceItem.dwPcbRev = e.dwPcbRev;
            lstDevices.Items.Add(DeviceItem);
            lstDevices.Refresh();
            Application.DoEvents();
        }

        private void OnDiscoverDevice(object sender, _DSFC3KPCEvents_OnDiscoverDeviceEvent e)
        {
            RefreshDeviceListCallback refreshmethod = new RefreshDeviceListCallback(RefreshDeviceList);
            // BeginInvoke queues RefreshDeviceList on the form's UI thread and returns without
            // waiting, so the list box is only changed from that thread.
            this.BeginInvoke(refreshmethod, new object[] { e });
        }

        private void btnStartDiscover_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on text that is not numeric or does not fit in an Int32.
            Program.GetSFC3KPC().DiscoverDevices(Convert.ToInt32(txtWaitTime.Text));
        }


        private void frmDiscoverDevices_Load(object sender, EventArgs e)
        {
            Program.GetSFC3KPC().OnDiscoverDevice += new _DSFC3KPCEvents_OnDiscoverDeviceEventHandler(OnDiscoverDevice);
        }

    }

    /// <summary>
    /// Holds one device's raw integer fields; the list box displays each item using ToString.
    /// </summary>
    public class DiscoveredDevice
    {
        public int dwID = 0;
        public int dwIP = 0;
        public int dwPort = 0;
        public int dwPassWord = 0;
        public int dwPcbType = 0;
        public int dwPcbRev = 0;
        public int dwReserved = 0;

        public string ID
        {
            get { return dwID.ToString(); }
        }

        public string IP
        {
            // The raw integer is turned into address text by Util.pubLongToIPAddr.
            get { return Util.pubLongToIPAddr(dwIP); }
        }

        public string Port
        {
            get { return dwPort.ToString(); }
        }

        public string Password
        {
            get { return dwPassWord.ToString(); }
        }

        public string PCBType
        {
            get { return dwPcbType.ToString(); }
        }

        public string PCBRev
        {
            get { return dwPcbRev.ToString(); }
        }

        public override string ToString()
        {
            return "[ID] " + ID + "   [IP] " + IP + "   [Port] " + Port + "   [PWD] " + Password + "   [PCBType] " + PCBType + "   [PCBRev] " + PCBRev;
        }
    }
}
