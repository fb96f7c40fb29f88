/*
 * Lists the scanners found on the drives and shows the scanner.inf items of the one picked.
 * Loading the form and toggling the check box both rebuild the combo box from
 * SntlFile.SearchHomePatrolDrive. Picking an entry moves SntlFile's shared target to that entry,
 * reads scanner.inf from the target root into a fresh FileScannerInfo, and lists its items.
 * LoadFromHomePatrol's result is ignored, so a failed read lists the fresh object's defaults.
 */
using System;
using System.Windows.Forms;

namespace Calvelin
{
    /// <summary>
    /// The main window: the connected scanners, and the information of the one chosen.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Shows the items' defaults until a scanner is read.
            ShowScannerInfo(new FileScannerInfo(null));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            RefreshDriveList();
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            RefreshDriveList();
        }

        private void comboBoxDrive_SelectedIndexChanged(object sender, EventArgs e)
        {
            FileScannerInfo ScannerInfo = new FileScannerInfo(null);

            // This must come before GetTargetRootDirName, which returns the root folder for the
            // entry set here.
            SntlFile.ChangeTargetRootDirName(comboBoxDrive.Text);
            ScannerInfo.LoadFromHomePatrol(SntlFile.GetTargetRootDirName());
            ShowScannerInfo(ScannerInfo);
        }

        private void RefreshDriveList()
        {
            comboBoxDrive.Items.Clear();
            comboBoxDrive.Items.AddRange(SntlFile.SearchHomePatrolDrive(checkBoxAll.Checked).ToArray());
        }

        private void ShowScannerInfo(FileScannerInfo ScannerInfo)
        {
            listViewInfo.Items.Clear();
            foreach (ItemClass Item in ScannerInfo.Items)
            {
                listViewInfo.Items.Add(Item.Title).SubItems.Add(Item.ToGuiString());
            }
        }
    }
}
