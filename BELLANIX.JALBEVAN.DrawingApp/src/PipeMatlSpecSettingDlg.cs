using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Shows the project's pipe material specs and adds new ones (spec and material type). The
    /// added specs are written on Save, which returns OK so that the caller reloads its list.
    /// </summary>
    public partial class PipeMatlSpecSettingDlg : Form
    {
        #region --- Variables and Properties ---

        private ProjectDataSet.PipeMatlDataTable _dtPipeMatl;

        private string _strDBFileName;

        #endregion --- Variables and Properties ---
        #region --- Constructors ---

        public PipeMatlSpecSettingDlg(string dbFileName)
        {
            InitializeComponent();

            _strDBFileName = dbFileName;

            Initialize();
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        private void Initialize()
        {
            _dtPipeMatl = Program.Projects[_strDBFileName].ProjectDataSet.GetPipeMatl();
            ugPipeMatl.SetDataBinding(_dtPipeMatl, "");

            ugPipeMatl.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugPipeMatl.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugPipeMatl.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ugPipeMatl.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            UltraGridBand band = ugPipeMatl.DisplayLayout.Bands[0];
            GridHelper.SetColumnProperties(band, _dtPipeMatl.PipeMatl_SerialNoColumn.ColumnName, 0, 40, "", true);
            GridHelper.SetColumnProperties(band, _dtPipeMatl.MatlSpecColumn.ColumnName, 1, 200, "Pipe Material Spec.");
            GridHelper.SetColumnProperties(band, _dtPipeMatl.MatlTypeColumn.ColumnName, 2, 100, "Material Type");

            // The stored value is the one-letter code, as in the drawing form's type combo.
            var valueList = new ValueList();
            valueList.ValueListItems.Add("C", "Carbon");
            valueList.ValueListItems.Add("A", "Alloy");
            valueList.ValueListItems.Add("S", "Stainless");
            band.Columns[_dtPipeMatl.MatlTypeColumn.ColumnName].ValueList = valueList;

            ucbeMatlType.Items.Add("C", "Carbon");
            ucbeMatlType.Items.Add("A", "Alloy");
            ucbeMatlType.Items.Add("S", "Stainless");

            ubtnAdd.Click += ubtnAdd_Click;
            ubtnSaveAndClose.Click += ubtnSaveAndClose_Click;
            ubtnCancel.Click += ubtnCancel_Click;
        }

        #endregion --- Member Functions ---
        #region --- Event Handlers ---

        private void ubtnAdd_Click(object sender, EventArgs e)
        {
            string matlSpec = uteMatlSpec.Text.Trim();
            if (string.IsNullOrEmpty(matlSpec))
            {
                CommonMessageBox.ShowStop("[Pipe Material Spec.] is required.", MessageBoxButtons.OK);
                uteMatlSpec.Focus();
                return;
            }
            if (ucbeMatlType.Value == null || string.IsNullOrEmpty(ucbeMatlType.Value.ToString()))
            {
                CommonMessageBox.ShowStop("[Material Type] is required.", MessageBoxButtons.OK);
                ucbeMatlType.Focus();
                return;
            }
            // Specs are compared as the drawing form compares tags: trimmed and case-insensitive.
            if (_dtPipeMatl.Rows.Cast<DataRow>().Any(t => t[_dtPipeMatl.MatlSpecColumn].ToString().Trim().ToUpper() == matlSpec.ToUpper()))
            {
                CommonMessageBox.ShowStop("Already exist same [Pipe Material Spec.]", MessageBoxButtons.OK);
                uteMatlSpec.Focus();
                return;
            }

            ProjectDataSet.PipeMatlRow row = _dtPipeMatl.NewPipeMatlRow();
            row.MatlSpec = matlSpec;
            row.MatlType = ucbeMatlType.Value.ToString();
            _dtPipeMatl.Rows.Add(row);

            uteMatlSpec.Text = string.Empty;
        }

        private void ubtnSaveAndClose_Click(object sender, EventArgs e)
        {
            var dsProject = Program.Projects[_strDBFileName].ProjectDataSet;
            foreach (ProjectDataSet.PipeMatlRow row in _dtPipeMatl.Rows.Cast<DataRow>().Where(t => t.RowState == DataRowState.Added).ToList())
            {
                dsProject.AddPipeMatl(row);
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
