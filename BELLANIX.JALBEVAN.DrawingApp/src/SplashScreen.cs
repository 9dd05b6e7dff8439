using System.Windows.Forms;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Start-up window shown by Program.Main before any message loop runs, so every status change
    /// repaints the window itself.
    /// </summary>
    public partial class SplashScreen : Form
    {
        #region --- Constructors ---

        public SplashScreen()
        {
            InitializeComponent();
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        public void UpdateStatusLabel(string status)
        {
            lblStatus.Text = status;
            // No message loop pumps paint messages yet, so the window and its label (a window of
            // its own) are painted here and now, once the window system has shown them.
            Application.DoEvents();
            Refresh();
            lblStatus.Refresh();
        }

        #endregion --- Member Functions ---
    }
}
