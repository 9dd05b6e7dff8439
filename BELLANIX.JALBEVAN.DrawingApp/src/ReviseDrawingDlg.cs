using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Asks for the revision number of a new revision of a drawing. It proposes the one after the
    /// current revision, and refuses an empty one or one the tag already has.
    /// </summary>
    public partial class ReviseDrawingDlg : Form
    {
        #region --- Variables and Properties ---

        private string _strTagNo;
        private string _strDBFileName;

        public string NextRevNo
        {
            get { return uteNextRevNo.Text.Trim(); }
        }

        #endregion --- Variables and Properties ---
        #region --- Constructors ---

        public ReviseDrawingDlg(string tagNo, string curRevNo, string dbFileName)
        {
            InitializeComponent();

            _strTagNo = tagNo;
            _strDBFileName = dbFileName;

            uteTagNo.Text = tagNo;
            uteCurRevNo.Text = curRevNo;
            uteNextRevNo.Text = GetNextRevNo(curRevNo);

            ubtnOK.Click += ubtnOK_Click;
            ubtnCancel.Click += ubtnCancel_Click;
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        /// <summary>
        /// "1" gives "2", "09" gives "10", "A" gives "B"; anything else (or "Z") gives an empty
        /// proposal for the user to fill in.
        /// </summary>
        private static string GetNextRevNo(string revNo)
        {
            revNo = (revNo ?? string.Empty).Trim();
            int number;
            if (int.TryParse(revNo, out number))
            {
                return (number + 1).ToString().PadLeft(revNo.Length, '0');
            }
            if (revNo.Length > 0)
            {
                char last = revNo[revNo.Length - 1];
                if (char.IsLetter(last) && char.ToUpper(last) != 'Z')
                {
                    return revNo.Substring(0, revNo.Length - 1) + (char)(last + 1);
                }
            }
            return string.Empty;
        }

        #endregion --- Member Functions ---
        #region --- Event Handlers ---

        private void ubtnOK_Click(object sender, EventArgs e)
        {
            string nextRevNo = NextRevNo;
            if (string.IsNullOrEmpty(nextRevNo))
            {
                CommonMessageBox.ShowStop("[Next Rev No.] is required.", MessageBoxButtons.OK);
                uteNextRevNo.Focus();
                return;
            }

            // Tags and revisions are compared as the drawing form compares tags: trimmed and
            // case-insensitive.
            var dt = new ProjectDataSet.V_Drawing_TagRevDataTable();
            Program.Projects[_strDBFileName].ProjectDataSet.FillV_Drawing_TagRevTable(dt);
            if (dt.Rows.Cast<DataRow>().Any(t => t["TagNo"].ToString().Trim().ToUpper() == _strTagNo.Trim().ToUpper()
                && t["RevNo"].ToString().Trim().ToUpper() == nextRevNo.ToUpper()))
            {
                CommonMessageBox.ShowStop("Already exist same [Rev No.]", MessageBoxButtons.OK);
                uteNextRevNo.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion --- Event Handlers ---
    }
}
