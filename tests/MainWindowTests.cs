/*
 * Opens the main window and checks that the drive list follows the check box. It also checks that
 * the info list starts with the four scanner.inf items at their default values.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calvelin.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowListsTheDrivesFoundAndTheDefaults()
        {
            using (Form1 Form = new Form1())
            {
                // Show raises Load, which fills the combo box; the controls are looked up by their
                // designer names.
                Form.Show();
                ComboBox Drives = (ComboBox)Form.Controls["comboBoxDrive"];
                CheckBox All = (CheckBox)Form.Controls["checkBoxAll"];
                ListView Info = (ListView)Form.Controls["listViewInfo"];

                Assert.Equal(SntlFile.SearchHomePatrolDrive(false), Drives.Items.Cast<string>());
                // Setting Checked raises CheckedChanged, which refills the combo box with the
                // search for the checked flag.
                All.Checked = true;
                Assert.Equal(SntlFile.SearchHomePatrolDrive(true), Drives.Items.Cast<string>());

                Assert.Equal(new[] { "Model", "ESN", "Firmware Version", "Registration Version" },
                    Info.Items.Cast<ListViewItem>().Select(Item => Item.Text));
                Assert.Equal(new[] { "Unknown", "XXXXXXXXXXXXXX", "0", "0" },
                    Info.Items.Cast<ListViewItem>().Select(Item => Item.SubItems[1].Text));
            }
        }
    }
}
