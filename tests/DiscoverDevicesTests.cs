/*
 * Checks discovery through the windows. The expected terminals are read from Terminals.txt beside
 * the test binaries, skipping lines that start with #, and each list entry must begin with its
 * line's ID, IP and port, in file order. A second test checks that a packed IP held in a negative
 * int still decodes with its high byte first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SFC3KCSharpSample.Tests
{
    public class DiscoverDevicesTests : FormsTest
    {
        [Fact]
        public void StartDiscoverListsEveryTerminalAndClearResultEmptiesTheList()
        {
            string[][] terminals = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Terminals.txt"))
                .Where(line => !line.StartsWith("#"))
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            Click(main, "btnDiscoverDevices");
            Form form = Application.OpenForms["frmDiscoverDevices"];
            ListBox list = (ListBox)form.Controls["lstDevices"];

            Click(form, "btnStartDiscover");
            // Discovery results arrive later, so the list is polled through Pump until it holds
            // one entry per terminal line. The assertion fails if that count is never reached.
            Assert.True(Pump(() => list.Items.Count == terminals.Length));
            for (int i = 0; i < terminals.Length; i++)
                Assert.StartsWith("[ID] " + terminals[i][0] + "   [IP] " + terminals[i][1] + "   [Port] " + terminals[i][2], list.Items[i].ToString());

            Click(form, "btnClearResult");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void NegativePackedIpIsAHighAddress()
        {
            // 0xC0A80164 has its top bit set, so the int is negative. Its bytes C0, A8, 01 and 64
            // must still read as 192.168.1.100.
            Assert.Equal("192.168.1.100", new DiscoveredDevice { dwIP = unchecked((int)0xC0A80164) }.IP);
        }
    }
}
