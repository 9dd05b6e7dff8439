/*
 * Hosts drawing previews as tabbed MDI child windows. A close by the user only hides the window,
 * and any other close also clears the shared instance reference held in MainForm.
 */
using System.Windows.Forms;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingPreviewContainerForm : Form
    {
        public DrawingPreviewContainerForm()
        {
            InitializeComponent();
            Initialize();
        }

        #region Initialize
        /// <summary>
        /// Runs after InitializeComponent because it changes the tab manager created there.
        /// </summary>
        private void Initialize()
        {
            this.ultraTabbedMdiManager1.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.FormClosing += DrawingPreviewContainerForm_FormClosing;
            this.FormClosed += DrawingPreviewContainerForm_FormClosed;
        }

        private void DrawingPreviewContainerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for other reasons, such as application exit or Windows shutdown, are not
            // cancelled and really close the form.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            this.Hide();
            // Cancelling a close by the user keeps the form and its preview tabs
            // alive so it can be shown again.
            e.Cancel = true;
        }

        private void DrawingPreviewContainerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reached only when the close was not cancelled, so the reference no longer points at
            // a closed form.
            MainForm.DrawingPreviewContainerFormInstance = null;
        }
        #endregion
    }
}
