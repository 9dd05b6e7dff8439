using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Closes the checked open projects: their windows are closed, and they leave Program.Projects
    /// and the last-open list, so they can be opened again. OK means the project list changed.
    /// </summary>
    public partial class CloseProjectsDlg : Form
    {
        #region --- Variables and Properties ---

        /// <summary>Project file of each list item, by item index.</summary>
        private List<string> _lstDBFileNames = new List<string>();

        #endregion --- Variables and Properties ---
        #region --- Constructors ---

        public CloseProjectsDlg()
        {
            InitializeComponent();

            Initialize();
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        private void Initialize()
        {
            Load += CloseProjectsDlg_Load;
            ubtnOK.Click += ubtnOK_Click;
            ubtnCancel.Click += ubtnCancel_Click;
        }

        private static string GetProjectNo(string dbFileName)
        {
            var dtProject = Program.Projects[dbFileName].ProjectDataSet.Project;
            return dtProject.Rows.Count > 0 ? dtProject[0].ProjectNo : Path.GetFileNameWithoutExtension(dbFileName);
        }

        /// <summary>
        /// Closes the project's windows in the main form: its drawings, and its drawing list, BOM
        /// list and BOM summary, found by their captions.
        /// </summary>
        private static void CloseProjectForms(string projectNo)
        {
            var captions = new[] { "Drawing List", "BOM List", "BOM Summary" }.Select(t => string.Format("{0} [{1}]", t, projectNo)).ToList();
            foreach (Form childForm in Program.AppMainForm.MdiChildren)
            {
                var drawingForm = childForm as DrawingForm;
                if ((drawingForm != null && drawingForm.ProjectNo == projectNo) || (drawingForm == null && captions.Contains(childForm.Text)))
                {
                    childForm.Close();
                }
            }
        }

        #endregion --- Member Functions ---
        #region --- Event Handlers ---

        private void CloseProjectsDlg_Load(object sender, EventArgs e)
        {
            foreach (string dbFileName in Program.Projects.Keys)
            {
                _lstDBFileNames.Add(dbFileName);
                clbProjects.Items.Add(string.Format("{0}  ({1})", GetProjectNo(dbFileName), dbFileName));
            }
        }

        private void ubtnOK_Click(object sender, EventArgs e)
        {
            var closed = clbProjects.CheckedIndices.Cast<int>().Select(i => _lstDBFileNames[i]).ToList();
            if (closed.Count <= 0)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            // A window cannot be closed while this modal dialog is up (Mono refuses it), so the
            // windows close once the dialog has gone, each before its project leaves the open
            // projects, since their FormClosed handlers still look the project up.
            Program.AppMainForm.BeginInvoke((MethodInvoker)delegate
            {
                foreach (string dbFileName in closed)
                {
                    CloseProjectForms(GetProjectNo(dbFileName));
                    Program.Projects.Remove(dbFileName);
                }
            });
            UserSettings.RemoveLastOpenProjects(closed);

            DialogResult = DialogResult.OK;
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion --- Event Handlers ---
    }
}
