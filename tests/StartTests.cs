/*
 * For each main-form button, checks that clicking it hides the main form and shows the matching
 * window, and that closing that window makes the main form visible again.
 */
using System.Windows.Forms;
using Xunit;

namespace SFC3KCSharpSample.Tests
{
    public class StartTests : FormsTest
    {
        [Theory]
        [InlineData("btnDiscoverDevices", "frmDiscoverDevices")]
        [InlineData("btnRemoteEnroll", "frmRemoteEnroll")]
        public void EachButtonHidesMainAndClosingItsFormShowsMainAgain(string button, string form)
        {
            Click(main, button);
            Assert.False(main.Visible);
            Assert.True(Application.OpenForms[form].Visible);

            Application.OpenForms[form].Close();
            Assert.True(main.Visible);
        }
    }
}
