using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share Application.OpenForms and the one frmMain.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SFC3KCSharpSample.Tests
{
    // Shows frmMain as Program does; closes every form after the test, frmMain last.
    public abstract class FormsTest : IDisposable
    {
        protected readonly frmMain main = new frmMain();

        protected FormsTest()
        {
            main.Show();
        }

        protected static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        // Pumps the message loop until done() holds or the deadline passes.
        protected static bool Pump(Func<bool> done, int ms = 5000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        public void Dispose()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Close();
        }
    }
}
