// Stand-in for the terminals' ActiveX control (Windows COM) and its AxHost wrapper, which do not
// exist here. It works the stand-in terminals of Terminals.txt (Terminal.cs) in place of the
// terminals on the network, with only the members that the program calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace AxSFC3KPCLib
{
    /// <summary>
    /// Unlike a wrapper generated on AxHost, whose methods throw InvalidActiveXStateException until
    /// its ActiveX control has been created, this class derives from Control, so its methods can be
    /// called as soon as it is constructed.
    /// </summary>
    public class AxSFC3KPC : Control
    {
        // Error codes of GetLastError; 0 is success.
        public const int ErrorNoTerminal = 1;
        public const int ErrorUnknownRequest = 2;
        public const int ErrorBadField = 3;

        private readonly List<Terminal> terminals = Terminal.Load();
        private readonly SFC3KPCLib._DSFC3KPCEvents eventMulticaster;
        private Terminal terminal;
        private int lastError;

        public event _DSFC3KPCEvents_OnDiscoverDeviceEventHandler OnDiscoverDevice;

        public AxSFC3KPC()
        {
            this.Visible = false;
            eventMulticaster = new AxSFC3KPCEventMulticaster(this);
        }

        internal void RaiseOnDiscoverDevice(_DSFC3KPCEvents_OnDiscoverDeviceEvent e)
        {
            _DSFC3KPCEvents_OnDiscoverDeviceEventHandler handler = OnDiscoverDevice;
            if (handler != null)
                handler(this, e);
        }

        // Each terminal answers the broadcast at once, from a worker thread as the control's events do.
        public void DiscoverDevices(int waitMs)
        {
            new Thread(delegate()
            {
                foreach (Terminal t in terminals)
                {
                    byte[] ip = IPAddress.Parse(t.IP).GetAddressBytes();
                    eventMulticaster.OnDiscoverDevice(t.ID, (ip[0] << 24) | (ip[1] << 16) | (ip[2] << 8) | ip[3],
                        t.Port, t.Password, t.PcbType, t.PcbRev, 0);
                }
            }) { IsBackground = true }.Start();
        }

        public bool SetIPAddress(string ip)
        {
            terminal = terminals.Find(t => t.IP == ip);
            return (terminal == null) ? Fail(ErrorNoTerminal) : Succeed();
        }

        public bool EnableDevice(bool flag)
        {
            if (terminal == null)
                return Fail(ErrorNoTerminal);
            terminal.Enabled = flag;
            return Succeed();
        }

        public int GetLastError()
        {
            return lastError;
        }

        public int GetDeviceNetworkStatus(string ip)
        {
            return terminals.Exists(t => t.IP == ip) ? 3 : 0;
        }

        public void XML_AddLong(ref string xml, string tag, int value)
        {
            xml += "<" + tag + ">" + value + "</" + tag + ">";
        }

        public int XML_ParseLong(ref string xml, string tag)
        {
            int value;
            int.TryParse(Field(xml, tag), out value);
            return value;
        }

        // The chosen terminal handles the request named in the header; xml becomes its answer.
        public bool GeneralOperationXML(ref string xml)
        {
            if (terminal == null)
                return Fail(ErrorNoTerminal);
            string request = Field(xml, "REQUEST");
            string answer = "<?xml version=\"1.0\"?><RESPONSE>" + request + "</RESPONSE>";
            if (request == "RemoteEnrollStart")
            {
                string[] tags = { "UserId", "FingerId", "Privilege", "EnrollType", "TimeOut" };
                int[] values = new int[tags.Length];
                for (int i = 0; i < tags.Length; i++)
                    if (!int.TryParse(Field(xml, tags[i]), out values[i]))
                        return Fail(ErrorBadField);
                terminal.RemoteEnrollStart(values[4]);
            }
            else if (request == "RemoteEnrollGetResult")
                XML_AddLong(ref answer, "RemoteEnrollStatus", terminal.RemoteEnrollGetResult());
            else
                return Fail(ErrorUnknownRequest);
            xml = answer;
            return Succeed();
        }

        private static string Field(string xml, string tag)
        {
            int start = xml.IndexOf("<" + tag + ">");
            int end = xml.IndexOf("</" + tag + ">");
            if (start < 0 || end < start)
                return null;
            start += tag.Length + 2;
            return xml.Substring(start, end - start);
        }

        private bool Fail(int error)
        {
            lastError = error;
            return false;
        }

        private bool Succeed()
        {
            lastError = 0;
            return true;
        }
    }

    public class _DSFC3KPCEvents_OnDiscoverDeviceEvent
    {
        public int dwID;
        public int dwIP;
        public int dwPort;
        public int dwPassWord;
        public int dwPcbType;
        public int dwPcbRev;
        public int dwReserved;

        public _DSFC3KPCEvents_OnDiscoverDeviceEvent(int dwID, int dwIP, int dwPort, int dwPassWord, int dwPcbType, int dwPcbRev, int dwReserved)
        {
            this.dwID = dwID;
            this.dwIP = dwIP;
            this.dwPort = dwPort;
            this.dwPassWord = dwPassWord;
            this.dwPcbType = dwPcbType;
            this.dwPcbRev = dwPcbRev;
            this.dwReserved = dwReserved;
        }
    }

    public delegate void _DSFC3KPCEvents_OnDiscoverDeviceEventHandler(object sender, _DSFC3KPCEvents_OnDiscoverDeviceEvent e);

    // The sink through which the terminals' events reach the wrapper, on 001's event contract.
    internal class AxSFC3KPCEventMulticaster : SFC3KPCLib._DSFC3KPCEvents
    {
        private readonly AxSFC3KPC parent;

        public AxSFC3KPCEventMulticaster(AxSFC3KPC parent)
        {
            this.parent = parent;
        }

        // The program handles no progress or VoIP events, so the wrapper has none to raise.
        public void Progressing(short ActionType, short Percent, int EnrollNumber)
        {
        }

        public void OnVoipMessage(int dwMessageType, int dwParam1, int dwParam2)
        {
        }

        public void OnDiscoverDevice(int dwID, int dwIP, int dwPort, int dwPassWord, int dwPcbType, int dwPcbRev, int dwReserved)
        {
            parent.RaiseOnDiscoverDevice(new _DSFC3KPCEvents_OnDiscoverDeviceEvent(dwID, dwIP, dwPort, dwPassWord, dwPcbType, dwPcbRev, dwReserved));
        }
    }
}
