using System;
using System.IO;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Edits the working folder of the user settings: the root under which new projects are
    /// created and where the open-project dialog starts.
    /// </summary>
    public partial class OptionsDlg : Form
    {
        #region --- Constructors ---

        public OptionsDlg()
        {
            InitializeComponent();

            Initialize();
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        private void Initialize()
        {
            Load += OptionsDlg_Load;
            ubtnBrowse.Click += ubtnBrowse_Click;
            ubtnOK.Click += ubtnOK_Click;
            ubtnCancel.Click += ubtnCancel_Click;
        }

        #endregion --- Member Functions ---
        #region --- Event Handlers ---

        private void OptionsDlg_Load(object sender, EventArgs e)
        {
            // Without a saved folder, the default the project dialogs fall back on is shown.
            string workingFolder = UserSettings.GetWorkingFolder();
            if (string.IsNullOrEmpty(workingFolder))
            {
                workingFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Piping Support Selection Projects");
            }
            uteWorkingFolder.Text = workingFolder;
        }

        private void ubtnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Select a working folder.";
                if (Directory.Exists(uteWorkingFolder.Text))
                {
                    dlg.SelectedPath = uteWorkingFolder.Text;
                }
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    uteWorkingFolder.Text = dlg.SelectedPath;
                }
            }
        }

        private void ubtnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(uteWorkingFolder.Text))
            {
                CommonMessageBox.ShowStop("[Working Folder] is required.", MessageBoxButtons.OK);
                uteWorkingFolder.Focus();
                return;
            }

            UserSettings.AddOrUpdateWorkingFolder(uteWorkingFolder.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion --- Event Handlers ---
    }
}
