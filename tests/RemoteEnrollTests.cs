/*
 * Drives the remote-enroll window against the listed terminals. The IP typed on the main form
 * picks the terminal, and each attempt is judged by the last message the window shows. Program
 * reads txtIp again at each call, so a test can open the window once and switch terminals between
 * attempts by retyping main's IP.
 */
using System.Windows.Forms;
using Xunit;

namespace SFC3KCSharpSample.Tests
{
    public class RemoteEnrollTests : FormsTest
    {
        private Form OpenRemoteEnroll(string ip)
        {
            main.Controls["txtIp"].Text = ip;
            Click(main, "btnRemoteEnroll");
            return Application.OpenForms["frmRemoteEnroll"];
        }

        // Starts one enrollment and waits for its final message.
        private static string Enroll(Form form, string timeOut)
        {
            Label message = (Label)form.Controls["lblMessage"];
            // The message is cleared so that Pump can tell this attempt's final text apart from
            // the one left by the previous attempt. Text starting with "Please wait" counts as
            // still in progress.
            message.Text = "";
            form.Controls["txtTimeOut"].Text = timeOut;
            Click(form, "btStartRemoteEnroll");
            // Pump's result is ignored, so if the wait runs out, whatever text is showing is
            // returned and the caller's assertion decides.
            Pump(() => message.Text != "" && !message.Text.StartsWith("Please wait"));
            return message.Text;
        }

        [Fact]
        public void EnrollOnAListedTerminalSucceeds()
        {
            Assert.Equal("Remote enrollment succeeded.", Enroll(OpenRemoteEnroll("127.0.0.1"), "5"));
        }

        [Fact]
        public void FullStoreZeroTimeOutNoTerminalAndNonNumericTextEachGiveTheirMessage()
        {
            // On this terminal, an empty Time Out and then a non-numeric Enroll Number are both
            // rejected before anything is enrolled. After that, the first real enrollment succeeds
            // and the next reports overflow, so the terminal's store has room for exactly one
            // more.
            Form form = OpenRemoteEnroll("127.0.0.2");
            Assert.Equal("Enroll Number and Time Out must be numbers.", Enroll(form, ""));
            form.Controls["txtEnrollNum"].Text = "x";
            Assert.Equal("Enroll Number and Time Out must be numbers.", Enroll(form, "5"));
            form.Controls["txtEnrollNum"].Text = "1";
            Assert.Equal("Remote enrollment succeeded.", Enroll(form, "5"));
            Assert.Equal("Fingerprint enrollment overflow", Enroll(form, "5"));

            main.Controls["txtIp"].Text = "127.0.0.1";
            // A Time Out of 0 on a terminal with free room still ends in failure.
            Assert.Equal("Remote enrollment failed.", Enroll(form, "0"));

            main.Controls["txtIp"].Text = "127.0.0.99";
            // An IP that matches no terminal gives GetErrorString's no-terminal text.
            Assert.Equal("Can't connect to the terminal.", Enroll(form, "5"));
        }
    }
}
