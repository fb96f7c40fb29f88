using System;
using System.Windows.Forms;

namespace Calvelin
{
    /// <summary>
    /// Shown by Program.Main while the program starts.
    /// </summary>
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also processes the pending messages, so that the splash reaches the screen before
        /// Program.Main sleeps; Mono holds a window's drawing until they are processed.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            SntlLib.DoEvents();
        }
    }
}
