/*
 * Checks the window as it opens: its title, the 247 slave IDs, the five speeds, and the custom
 * registers listed by start address with the first name shown.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRAMEDOR.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowListsIdsSpeedsAndCustomRegisters()
        {
            using (var session = new Session())
            {
                Assert.Equal("STG Configurator", session.Form.Text);
                Assert.Equal(Enumerable.Range(1, 247).Cast<object>(), session.Get<CheckedListBox>("checkedListBoxSlaveID").Items.Cast<object>());
                Assert.Equal(new[] { "9600", "19200", "38400", "57600", "115200" }, session.Get<CheckedListBox>("checkedListBoxBaudrates").Items.Cast<string>());
                // 101 is absent because it is the second half of the Float32 at 100.
                Assert.Equal(new[] { "100", "102", "103" }, session.Get<ComboBox>("comboBoxCustomRegisters").Items.Cast<string>());
                Assert.Equal("Gas sensor offset", session.Text("customRegisterName"));
            }
        }
    }
}
