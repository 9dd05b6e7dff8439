using System.Windows.Forms;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Modeless progress window of the drawing list's batch jobs. The jobs run on the UI thread,
    /// so each report repaints the window itself.
    /// </summary>
    public partial class ProgressDlg : Form
    {
        #region --- Constructors ---

        public ProgressDlg()
        {
            InitializeComponent();
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        public void ReportProgress(ProgressState state)
        {
            if (state.StateType == ProgressStateType.Message)
            {
                lblMessage.Text = state.Message;
            }
            else
            {
                // A state without a percentage (no total) empties the bar.
                int percent = state.Percent ?? 0;
                pbProgress.Value = percent < 0 ? 0 : (percent > 100 ? 100 : percent);
            }
            // The window and its controls (windows of their own) are painted here and now.
            Refresh();
            lblMessage.Update();
            pbProgress.Update();
        }

        #endregion --- Member Functions ---
    }
}
