/*
 * Starts the program on the main form and gives the other windows shared helpers: finding the one
 * control on that form, choosing and enabling the terminal whose IP is typed there, turning the
 * control's last error code into a message, and wrapping an operation name in an XML request.
 * Every helper looks up "frmMain" among the open forms, so it works only while that form is open.
 * The other windows hide that form rather than close it.
 */
using System;
using System.Windows.Forms;
using AxSFC3KPCLib;

namespace SFC3KCSharpSample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        // The one control, which sits on the main form.
        public static AxSFC3KPC GetSFC3KPC()
        {
            // The FormCollection indexer gives null when no open form has this name, so this cast
            // and member access throw once the main form is closed.
            return ((frmMain)Application.OpenForms["frmMain"]).axSFC3KPC1;
        }

        // Points the control at the terminal whose IP is typed on the main form, then enables or
        // disables that terminal.
        public static bool EnableDevice(bool bFlag)
        {
            // A failed SetIPAddress returns at once, so EnableDevice is never called for an IP the
            // control rejected. Either way, the failure's code is left for GetErrorString to read.
            if (GetSFC3KPC().SetIPAddress(((frmMain)Application.OpenForms["frmMain"]).txtIp.Text) == false)
                return false;
            return GetSFC3KPC().EnableDevice(bFlag);
        }

        public static string GetErrorString()
        {
            // Reads the code of the control's most recent call. Only the three named codes and 0
            // have text; any other code, for example 7, gives "Unknown error(7)".
            int nError = GetSFC3KPC().GetLastError();
            switch (nError)
            {
                case 0:
                    return "Success.";
                case AxSFC3KPC.ErrorNoTerminal:
                    return "Can't connect to the terminal.";
                case AxSFC3KPC.ErrorUnknownRequest:
                    return "The terminal doesn't know this request.";
                case AxSFC3KPC.ErrorBadField:
                    return "The request lacks a field or has a wrong one.";
                default:
                    return "Unknown error(" + nError + ")";
            }
        }

        public static string GetXmlHeader(string strOperation)
        {
            // GetXmlHeader("RemoteEnrollStart") gives <?xml
            // version="1.0"?><REQUEST>RemoteEnrollStart</REQUEST>. The operation name is inserted
            // as is, without escaping.
            return "<?xml version=\"1.0\"?><REQUEST>" + strOperation + "</REQUEST>";
        }
    }
}
