/*
 * Backs the project settings dialog, used both to create a new project and to edit an existing
 * one, depending on the mode string passed to the constructor. On load it builds an in-memory
 * table of allowed plant-axis combinations, and in Edit mode it fills the controls from the
 * project row in Program.Projects. The three direction combos are linked: a change to one is
 * resolved against that table and written into the next combo, and each drop-down hides the axis
 * already taken by a neighbour. Save & Close validates the inputs, then writes a new or updated
 * project row. Create mode also registers a new ProjectContext, whose file path the caller reads
 * back through DBFileName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class ProjectSettingDlg : Form
    {
        #region Define

        /// <summary>
        /// Millimetres per inch.
        /// </summary>
        private const double CF_IN_MM = 25.4;

        #endregion

        #region Variable

        /// <summary>
        /// Holds every allowed East/West, North/South and Up/Down combination. It is built in the
        /// Load handler and queried by FindOtherDirection, so it is null until the form has loaded.
        /// </summary>
        private DataTable _dtPlantDirection;

        /// <summary>
        /// Copied from the project row in LoadProjectData; it stays 0 in Create mode.
        /// </summary>
        private long _lProjectSerialNo;
        /// <summary>
        /// Only the exact strings "Create" and "Edit" are acted on by the load and save paths.
        /// </summary>
        private string _strMode;
        /// <summary>
        /// In Edit mode this is the key into Program.Projects. In Create mode SaveProject replaces
        /// it with the path of the new project file.
        /// </summary>
        private string _strDBFileName;

        #endregion

        #region Property

        /// <summary>
        /// Lets the caller read which project file was saved after the dialog closes with OK, which
        /// matters in Create mode because the path is only built during the save.
        /// </summary>
        public string DBFileName
        {
            get
            {
                return _strDBFileName;
            }
        }

        /// <summary>
        /// Reads the editor live rather than a saved copy, so after a cancelled dialog it returns
        /// whatever was typed.
        /// </summary>
        public string ProjectNo
        {
            get
            {
                return uteProjectNo.Text;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Mode and file name are stored before Initialize runs. Handlers are attached after
        /// InitializeComponent, so the designer's default combo texts and option-set values do not
        /// run the direction or save logic.
        /// </summary>
        public ProjectSettingDlg(string mode, string dbFilenName)
        {
            InitializeComponent();

            _strMode = mode;
            _strDBFileName = dbFilenName;

            Initialize();
        }

        #endregion

        #region Initialize Dialog

        /// <summary>
        /// Subscribes every handler the dialog uses. The three direction combos each get
        /// ValueChanged, BeforeDropDown and AfterCloseUp. All three unit preset buttons share
        /// Units_Click, which tells them apart by control name.
        /// </summary>
        private void Initialize()
        {
            ApplyStyleSet();

            this.Load += new EventHandler(ProjectSettingDlg_Load);

            this.ucbeEastWestDirection.ValueChanged += new EventHandler(ucbeEastWestDirection_ValueChanged);
            this.ucbeNorthSouthDirection.ValueChanged += new EventHandler(ucbeNorthSouthDirection_ValueChanged);
            this.ucbeUpDownDirection.ValueChanged += new EventHandler(ucbeUpDownDirection_ValueChanged);

            this.ucbeEastWestDirection.BeforeDropDown += new CancelEventHandler(ucbeEastWestDirection_BeforeDropDown);
            this.ucbeEastWestDirection.AfterCloseUp += new EventHandler(ucbeEastWestDirection_AfterCloseUp);

            this.ucbeNorthSouthDirection.BeforeDropDown += new CancelEventHandler(ucbeNorthSouthDirection_BeforeDropDown);
            this.ucbeNorthSouthDirection.AfterCloseUp += new EventHandler(ucbeNorthSouthDirection_AfterCloseUp);

            this.ucbeUpDownDirection.BeforeDropDown += new CancelEventHandler(ucbeUpDownDirection_BeforeDropDown);
            this.ucbeUpDownDirection.AfterCloseUp += new EventHandler(ucbeUpDownDirection_AfterCloseUp);

            this.ubtnMetricUnits.Click += new EventHandler(Units_Click);
            this.ubtnSIUnits.Click += new EventHandler(Units_Click);
            this.ubtnImperialUnits.Click += new EventHandler(Units_Click);

            this.ubtnSaveAndClose.Click += new EventHandler(ubtnSaveAndClose_Click);
            this.ubtnCancel.Click += new EventHandler(ubtnCancel_Click);
        }

        #endregion

        #region Screen Control

        /// <summary>
        /// Assigns the app style set named "Key" to the project number label and editor.
        /// </summary>
        private void ApplyStyleSet()
        {
            this.ulblProjectNo.StyleSetName = "Key";
            this.uteProjectNo.StyleSetName = "Key";
        }

        #endregion

        #region Validation Check

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing one message; only the
        /// project number failure moves focus back to its editor. In Create mode a passing check
        /// has a side effect: it creates the project folder on disk. SaveProject depends on that
        /// folder existing when it builds the project file path inside it.
        /// </summary>
        private bool ValidationCheck()
        {
            // 프로젝트번호
            string strProjectNo = this.uteProjectNo.Text;

            // An empty project number is rejected here, before any folder path is built from it.
            if (String.IsNullOrEmpty(strProjectNo))
            {
                CommonMessageBox.ShowStop("[Project No.] is required.", MessageBoxButtons.OK);
                this.uteProjectNo.Focus();
                return false;
            }

            // 하중단위
            if (this.uopsLoadUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Load Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 길이단위
            if (this.uopsLengthUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Length Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 온도단위
            if (this.uopsTemperatureUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Temperature Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 압력단위
            if (this.uopsPressureUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Pressure Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 물품무게 단위
            if (this.uopsItemWeightUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Item Weight Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 기본 하중구분
            if (this.uopsDefaultLoadType.Value == null)
            {
                CommonMessageBox.ShowStop("[Default Load Type] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 최대 봉 길이
            if (this.uopsMaxRodLength.Value == null)
            {
                CommonMessageBox.ShowStop("[Max. Rod Length] is required.", MessageBoxButtons.OK);
                return false;
            }

            // 프로젝트 번호 중복확인
            if(this._strMode == "Create")
            {
                // The folder path is worked out here the same way as in SaveProject. Both places
                // must agree, or the project file would be placed outside the folder created
                // below.
                string strProjectPath = string.Empty;
                string strLastUsedPath = UserSettings.GetWorkingFolder();
                if(string.IsNullOrEmpty(strLastUsedPath))
                {
                    // With no saved working folder, projects go under a fixed subfolder of the
                    // user's Personal (Documents) folder.
                    strProjectPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Piping Support Selection Projects");
                }
                else
                {
                    strProjectPath = strLastUsedPath;
                }

                string strFolder = System.IO.Path.Combine(strProjectPath, strProjectNo);
                // Each project number maps to exactly one folder, so an existing folder is treated
                // as a duplicate project number and the save is refused.
                if(System.IO.Directory.Exists(strFolder))
                {
                    CommonMessageBox.ShowStop("Already exist same folder.", MessageBoxButtons.OK);
                    this.uteProjectNo.Focus();
                    return false;
                }
                else
                {
                    System.IO.Directory.CreateDirectory(strFolder);
                }
            }

            return true;
        }

        #endregion

        #region Save Project

        /// <summary>
        /// Copies every catalog pipe material row, both spec and type, into the new project's own
        /// PipeMatl table, so the project starts with the full catalog list. Only the Create branch
        /// of SaveProject calls it.
        /// </summary>
        private void CopyPipeMatlData(ProjectDataSet dsProject)
        {
            foreach (CatalogData.CatalogDataSet.PipeMatlRow row in Program.Catalog.PipeMatl.Rows)
            {
                ProjectDataSet.PipeMatlRow rowNew = dsProject.PipeMatl.NewPipeMatlRow();
                rowNew.MatlSpec = row.MatlSpec;
                rowNew.MatlType = row.MatlType;

                dsProject.AddPipeMatl(rowNew);
            }
        }

        /// <summary>
        /// If validation fails, nothing is saved and the dialog stays open. Otherwise one project
        /// row is filled from the controls and either added (Create) or updated (Edit). The Project
        /// table is then refilled from the data set's store. DialogResult is set to OK only when
        /// the add or update returns 1. Any other result leaves the dialog open with no message.
        /// </summary>
        private void SaveProject()
        {
            #region DialogResult.OK

            if (ValidationCheck())
            {
                // 프로젝트번호
                string strProjectNo = this.uteProjectNo.Text;
                ProjectDataSet dsProject = null;
                ProjectDataSet.ProjectRow rowProj = null;
                // Create builds a brand-new data set bound to the new file, with a fresh row
                // numbered 1.
                if (_strMode == "Create")
                {
                    string strProjectPath = string.Empty;
                    string strLastUsedPath = UserSettings.GetWorkingFolder();
                    if(string.IsNullOrEmpty(strLastUsedPath))
                    {
                        strProjectPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Piping Support Selection Projects");
                    }
                    else
                    {
                        strProjectPath = strLastUsedPath;
                    }
                    string strFolder = System.IO.Path.Combine(strProjectPath, strProjectNo);
                    // For example, working folder W and project number P-100 give
                    // W\P-100\P-100.udasproj. The folder part matches the one ValidationCheck just
                    // created.
                    _strDBFileName = System.IO.Path.Combine(strFolder, $"{strProjectNo}.udasproj");

                    dsProject = new ProjectDataSet(_strDBFileName);
                    rowProj = dsProject.Project.NewProjectRow();
                    rowProj.ProjectSerialNo = 1;
                }
                else if (_strMode == "Edit")
                {
                    // Edit mode expects _strDBFileName to already be a key in Program.Projects;
                    // the row is edited in place on that shared data set.
                    dsProject = Program.Projects[_strDBFileName].ProjectDataSet;

                    rowProj = dsProject.GetProject();
                }

                // 프로젝트번호
                rowProj.ProjectNo = this.uteProjectNo.Text;
                // 프로젝트명
                rowProj.ProjectName = this.uteProjectName.Text;
                // 소유자
                rowProj.Owner = this.uteOwner.Text;
                // 건설사
                rowProj.Contractor = this.uteContractor.Text;
                // 하중단위
                rowProj.LoadUnit = this.uopsLoadUnit.Value.ToString();
                // 길이단위
                rowProj.LengthUnit = this.uopsLengthUnit.Value.ToString();
                // 온도단위
                rowProj.TemperatureUnit = this.uopsTemperatureUnit.Value.ToString();
                // 압력단위
                rowProj.PressureUnit = this.uopsPressureUnit.Value.ToString();
                // 물품무게 단위
                rowProj.ItemWeightUnit = this.uopsItemWeightUnit.Value.ToString();

                // 동서방향
                if (this.ucbeEastWestDirection.Value != null)
                {
                    // The direction combos can be empty, unlike the unit option sets, which
                    // ValidationCheck has already confirmed are non-null. An empty direction is
                    // stored as an empty string.
                    rowProj.EWDir = this.ucbeEastWestDirection.Value.ToString();
                }
                else
                {
                    rowProj.EWDir = string.Empty;
                }
                // 남북방향
                if (this.ucbeNorthSouthDirection.Value != null)
                {
                    rowProj.NSDir = this.ucbeNorthSouthDirection.Value.ToString();
                }
                else
                {
                    rowProj.NSDir = string.Empty;
                }
                // 상하방향
                if (this.ucbeUpDownDirection.Value != null)
                {
                    rowProj.UDDir = this.ucbeUpDownDirection.Value.ToString();
                }
                else
                {
                    rowProj.UDDir = string.Empty;
                }
                // 기본 하중구분
                rowProj.DefaultLoadType = this.uopsDefaultLoadType.Value.ToString();
                // 변동성(VS %)
                string strVariabilityPercent = this.uteVariabilityPercent.Text;
                // The free-text editors are not checked by ValidationCheck, so their raw text goes
                // straight to the decimal conversion.
                rowProj.VariabilityPercentAccessor = Value.ToDecimal(strVariabilityPercent);

                // 허용경사각(°)
                string strPermissibleAngle = this.utePermissibleAngle.Text;
                rowProj.PermissibleAngleAccessor = Value.ToDecimal(strPermissibleAngle);

                // 최대 봉 길이
                rowProj.MaxRodLength = this.uopsMaxRodLength.Value.ToString();

                #region Save

                // Stays 0 if the mode is neither Create nor Edit, and then the success branch
                // below is skipped.
                int iRet = 0;

                if (_strMode == "Create")
                {
                    iRet = dsProject.AddProject(rowProj);

                    CopyPipeMatlData(dsProject);

                    ProjectContext projCtx = new ProjectContext();
                    projCtx.ProjectDataSet = dsProject;

                    // Registers the new project under its file path, the same key the Edit path
                    // and LoadProjectData use to look it up.
                    Program.Projects.Add(_strDBFileName, projCtx);
                }
                else if (_strMode == "Edit")
                {
                    iRet = dsProject.UpdateProject(rowProj);
                }

                #endregion

                // 저장 후에 코드 캐시 테이블에 데이터가 입력되도록 하기우해 다시 불러옴
                ProjectDataSet.ProjectDataTable dtProject = new ProjectDataSet.ProjectDataTable();
                // Reads the Project table back from the data set's store into a separate table,
                // then merges it into dsProject.Project. OverwriteChanges replaces the in-memory
                // row values with the stored ones.
                dsProject.FillProjectTable(dtProject);

                dtProject.CopyToDataTable(dsProject.Project, LoadOption.OverwriteChanges);

                // Setting DialogResult on a form shown with ShowDialog closes it, so the dialog
                // only closes after a save that returned 1.
                if (iRet == 1)
                {
                    CommonMessageBox.ShowInformation("Project has been saved successfully.", MessageBoxButtons.OK);
                    this.DialogResult = DialogResult.OK;
                }
            }
            #endregion
        }

        #endregion

        #region Load

        /// <summary>
        /// Edit-mode only: it copies the stored project row into the controls. If GetProject
        /// returns null, the designer defaults stay in place.
        /// </summary>
        private void LoadProjectData()
        {
            ProjectDataSet.ProjectRow rowProj = Program.Projects[_strDBFileName].ProjectDataSet.GetProject();
            if (rowProj != null)
            {
                _lProjectSerialNo = rowProj.ProjectSerialNo;
                // 프로젝트 번호
                this.uteProjectNo.Text = rowProj.ProjectNo;
                // 프로젝트 명
                this.uteProjectName.Text = rowProj.ProjectName;
                // 소유자
                this.uteOwner.Text = rowProj.Owner;
                // 시공사
                this.uteContractor.Text = rowProj.Contractor;
                // 하중 단위
                this.uopsLoadUnit.Value = rowProj.LoadUnit;
                // 길이 단위
                this.uopsLengthUnit.Value = rowProj.LengthUnit;
                // 온도 단위
                this.uopsTemperatureUnit.Value = rowProj.TemperatureUnit;
                // 압력 단위
                this.uopsPressureUnit.Value = rowProj.PressureUnit;
                // 물품 무게 단위
                this.uopsItemWeightUnit.Value = rowProj.ItemWeightUnit;
                // 동서방향
                this.ucbeEastWestDirection.Text = rowProj.EWDir;
                // 남북방향
                this.ucbeNorthSouthDirection.Text = rowProj.NSDir;
                // 상하방향
                this.ucbeUpDownDirection.Text = rowProj.UDDir;
                // 기본하중타입
                this.uopsDefaultLoadType.Value = rowProj.DefaultLoadType;
                // 변동성
                if (!rowProj.IsVariabilityPercentNull())
                {
                    // The two numeric fields are nullable in the row. A null value clears the
                    // editor instead of showing a default.
                    this.uteVariabilityPercent.Value = rowProj.VariabilityPercent;
                }
                else
                {
                    this.uteVariabilityPercent.Clear();
                }
                // 허용 경사각
                if (!rowProj.IsPermissibleAngleNull())
                {
                    this.utePermissibleAngle.Value = rowProj.PermissibleAngle;
                }
                else
                {
                    this.utePermissibleAngle.Clear();
                }
                // 최대 봉 길이
                this.uopsMaxRodLength.Value = rowProj.MaxRodLength;
            }
        }

        #endregion

        #region Determin Direction Rule

        /// <summary>
        /// Each entry has three '^'-separated fields in the order EW^NS^UD, and each field is a
        /// direction pair such as "+X/-X". The 24 entries give each of the six East/West values
        /// four rows. In those rows North/South takes the two remaining axes in either sign, and
        /// Up/Down is then fixed. Entries that do not split into exactly three fields are skipped.
        /// </summary>
        private void SetDeterminDirectionTable()
        {
            _dtPlantDirection = new DataTable("PlantDirection");
            _dtPlantDirection.Columns.Add("EWDir", typeof(System.String));
            _dtPlantDirection.Columns.Add("NSDir", typeof(System.String));
            _dtPlantDirection.Columns.Add("UDDir", typeof(System.String));

            string[] arrStr = new string[]
            {
                "+X/-X^+Y/-Y^+Z/-Z",
                "+X/-X^-Y/+Y^-Z/+Z",
                "+X/-X^+Z/-Z^-Y/+Y",
                "+X/-X^-Z/+Z^+Y/-Y",
                "-X/+X^+Y/-Y^-Z/+Z",
                "-X/+X^-Y/+Y^+Z/-Z",
                "-X/+X^+Z/-Z^+Y/-Y",
                "-X/+X^-Z/+Z^-Y/+Y",
                "+Y/-Y^+X/-X^-Z/+Z",
                "+Y/-Y^-X/+X^+Z/-Z",
                "+Y/-Y^+Z/-Z^+X/-X",
                "+Y/-Y^-Z/+Z^-X/+X",
                "-Y/+Y^+X/-X^+Z/-Z",
                "-Y/+Y^-X/+X^-Z/+Z",
                "-Y/+Y^+Z/-Z^-X/+X",
                "-Y/+Y^-Z/+Z^+X/-X",
                "+Z/-Z^+X/-X^+Y/-Y",
                "+Z/-Z^-X/+X^-Y/+Y",
                "+Z/-Z^+Y/-Y^-X/+X",
                "+Z/-Z^-Y/+Y^+X/-X",
                "-Z/+Z^+X/-X^-Y/+Y",
                "-Z/+Z^-X/+X^+Y/-Y",
                "-Z/+Z^+Y/-Y^+X/-X",
                "-Z/+Z^-Y/+Y^-X/+X"
            };

            foreach (string str in arrStr)
            {
                string[] arrData = str.Split('^');
                if(arrData.Length == 3)
                {
                    DataRow row = _dtPlantDirection.NewRow();
                    row["EWDir"] = arrData[0];
                    row["NSDir"] = arrData[1];
                    row["UDDir"] = arrData[2];
                    _dtPlantDirection.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Exactly one argument is expected to be empty, and the first empty one, checked in EW,
        /// NS, UD order, picks which column to look up from the other two. A result is returned
        /// only when exactly one row matches; otherwise the result is an empty string. For example,
        /// EW "-Z/+Z" with UD "+Y/-Y" matches only the row "-Z/+Z^-X/+X^+Y/-Y", giving NS "-X/+X".
        /// If a known value is empty too, the filter compares against '' and finds no row.
        /// </summary>
        private string FindOtherDirection(string EastWestDirection, string NorthSourthDirection, string UpDownDirection)
        {
            string strOtherDirection = string.Empty;

            if(string.IsNullOrEmpty(EastWestDirection))
            {
                // 남북 값과 상하 값이 있으면 동서 검색
                var results = _dtPlantDirection.Select("NSDir = '" + NorthSourthDirection + "' AND UDDir = '" + UpDownDirection + "'");
                if(results.Length == 1)
                {
                    strOtherDirection = results[0]["EWDir"].ToString();
                }
            }
            else if(string.IsNullOrEmpty(NorthSourthDirection))
            {
                // 상하 값과 동서 값이 있으면 남북 검색
                var results = _dtPlantDirection.Select("EWDir = '" + EastWestDirection + "' AND UDDir = '" + UpDownDirection + "'");
                if (results.Length == 1)
                {
                    strOtherDirection = results[0]["NSDir"].ToString();
                }
            }
            else if (string.IsNullOrEmpty(UpDownDirection))
            {
                // 동서 값과 남북 값이 있으면 상하 검색
                var results = _dtPlantDirection.Select("EWDir = '" + EastWestDirection + "' AND NSDir = '" + NorthSourthDirection + "'");
                if (results.Length == 1)
                {
                    strOtherDirection = results[0]["UDDir"].ToString();
                }
            }

            return strOtherDirection;
        }

        #endregion

        #region Event handler

        /// <summary>
        /// The direction table is built first because LoadProjectData sets the direction combos,
        /// and their handlers query the table. The title and the save button caption then reflect
        /// the mode.
        /// </summary>
        private void ProjectSettingDlg_Load(object sender, EventArgs e)
        {
            SetDeterminDirectionTable();

            if (_strMode == "Create")
            {
                this.Text = "Create Project";
                // Create버튼
                this.ubtnSaveAndClose.Text = "Create";
            }
            else if (_strMode == "Edit")
            {
                LoadProjectData();
                this.Text = "Edit Project";
                // Create버튼
                this.ubtnSaveAndClose.Text = "Save && Close";
            }
        }

        #region EastWest Direction

        /// <summary>
        /// Before the list opens, it removes the entries on the axis already used by Up/Down. The
        /// pair is compared as an unordered set, so both signs are removed: with Up/Down "+Y/-Y",
        /// both "+Y/-Y" and "-Y/+Y" go, leaving four entries. If Up/Down is null, Convert.ToString
        /// gives "", which matches no entry, so nothing is removed.
        /// </summary>
        private void ucbeEastWestDirection_BeforeDropDown(object sender, CancelEventArgs e)
        {
            HashSet<string> someSet = new HashSet<string>(Convert.ToString(this.ucbeUpDownDirection.Value).Split('/'));
            List<Infragistics.Win.ValueListItem> valueToRemove = new List<Infragistics.Win.ValueListItem>();
            foreach (Infragistics.Win.ValueListItem item in this.ucbeEastWestDirection.Items)
            {
                HashSet<string> otherSet = new HashSet<string>(item.DataValue.ToString().Split('/'));
                if (otherSet.SetEquals(someSet))
                {
                    valueToRemove.Add(item);
                }
            }
            foreach (Infragistics.Win.ValueListItem item in valueToRemove)
            {
                this.ucbeEastWestDirection.Items.Remove(item);
            }
        }

        /// <summary>
        /// Restores the full list of six pairs after the drop-down closes, so the next
        /// BeforeDropDown starts from a complete list. The selected value is kept first and
        /// reapplied after the rebuild, because Items.Clear discards the current list.
        /// </summary>
        private void ucbeEastWestDirection_AfterCloseUp(object sender, EventArgs e)
        {
            string selectedItem = string.Empty;
            if (this.ucbeEastWestDirection.Value != null)
            {
                selectedItem = this.ucbeEastWestDirection.Value.ToString();
            }

            this.ucbeEastWestDirection.Items.Clear();
            string[] arrDir = new string[] { "+X/-X", "-X/+X", "+Y/-Y", "-Y/+Y", "+Z/-Z", "-Z/+Z" };
            foreach (string str in arrDir)
            {
                this.ucbeEastWestDirection.Items.Add(str);
            }

            if (!String.IsNullOrEmpty(selectedItem))
            {
                this.ucbeEastWestDirection.Value = selectedItem;
            }
        }

        #endregion

        #region NorthSouth Direction

        /// <summary>
        /// Same filtering as the East/West drop-down, but it hides the axis currently chosen in
        /// East/West.
        /// </summary>
        private void ucbeNorthSouthDirection_BeforeDropDown(object sender, CancelEventArgs e)
        {
            HashSet<string> someSet = new HashSet<string>(Convert.ToString(this.ucbeEastWestDirection.Value).Split('/'));
            List<Infragistics.Win.ValueListItem> valueToRemove = new List<Infragistics.Win.ValueListItem>();
            foreach (Infragistics.Win.ValueListItem item in this.ucbeNorthSouthDirection.Items)
            {
                HashSet<string> otherSet = new HashSet<string>(item.DataValue.ToString().Split('/'));
                if (otherSet.SetEquals(someSet))
                {
                    valueToRemove.Add(item);
                }
            }
            foreach (Infragistics.Win.ValueListItem item in valueToRemove)
            {
                this.ucbeNorthSouthDirection.Items.Remove(item);
            }
        }

        /// <summary>
        /// Rebuilds the six pairs removed by the matching BeforeDropDown and reapplies the
        /// selection, just as for East/West.
        /// </summary>
        private void ucbeNorthSouthDirection_AfterCloseUp(object sender, EventArgs e)
        {
            string selectedItem = string.Empty;
            if (this.ucbeNorthSouthDirection.Value != null)
            {
                selectedItem = this.ucbeNorthSouthDirection.Value.ToString();
            }

            this.ucbeNorthSouthDirection.Items.Clear();
            string[] arrDir = new string[] { "+X/-X", "-X/+X", "+Y/-Y", "-Y/+Y", "+Z/-Z", "-Z/+Z" };
            foreach (string str in arrDir)
            {
                this.ucbeNorthSouthDirection.Items.Add(str);
            }

            if (!String.IsNullOrEmpty(selectedItem))
            {
                this.ucbeNorthSouthDirection.Value = selectedItem;
            }
        }

        #endregion

        #region UpDown Direction

        /// <summary>
        /// Hides the axis currently chosen in North/South, so the three combos filter one another
        /// in a ring: East/West hides Up/Down's axis, North/South hides East/West's, and Up/Down
        /// hides North/South's.
        /// </summary>
        private void ucbeUpDownDirection_BeforeDropDown(object sender, CancelEventArgs e)
        {
            HashSet<string> someSet = new HashSet<string>(Convert.ToString(this.ucbeNorthSouthDirection.Value).Split('/'));
            List<Infragistics.Win.ValueListItem> valueToRemove = new List<Infragistics.Win.ValueListItem>();
            foreach (Infragistics.Win.ValueListItem item in this.ucbeUpDownDirection.Items)
            {
                HashSet<string> otherSet = new HashSet<string>(item.DataValue.ToString().Split('/'));
                if (otherSet.SetEquals(someSet))
                {
                    valueToRemove.Add(item);
                }
            }
            foreach (Infragistics.Win.ValueListItem item in valueToRemove)
            {
                this.ucbeUpDownDirection.Items.Remove(item);
            }
        }

        /// <summary>
        /// Restores the full Up/Down list and the kept selection after the drop-down closes.
        /// </summary>
        private void ucbeUpDownDirection_AfterCloseUp(object sender, EventArgs e)
        {
            string selectedItem = string.Empty;
            if (this.ucbeUpDownDirection.Value != null)
            {
                selectedItem = this.ucbeUpDownDirection.Value.ToString();
            }

            this.ucbeUpDownDirection.Items.Clear();
            string[] arrDir = new string[] { "+X/-X", "-X/+X", "+Y/-Y", "-Y/+Y", "+Z/-Z", "-Z/+Z" };
            foreach (string str in arrDir)
            {
                this.ucbeUpDownDirection.Items.Add(str);
            }

            if (!String.IsNullOrEmpty(selectedItem))
            {
                this.ucbeUpDownDirection.Value = selectedItem;
            }
        }

        #endregion

        #region ValueChanged

        /// <summary>
        /// Updates the picture's west label from the second half of the pair: "-Z/+Z" shows "+Z".
        /// It then derives North/South from East/West and Up/Down. That assignment can raise
        /// North/South's own ValueChanged, which derives Up/Down in turn, so one edit can ripple
        /// around all three combos.
        /// </summary>
        private void ucbeEastWestDirection_ValueChanged(object sender, EventArgs e)
        {
            if (this.ucbeEastWestDirection.Value == null)
            {
                this.ulblWestDirection.Text = String.Empty;
                return;
            }

            string strEastWest = this.ucbeEastWestDirection.Value.ToString();
            string strUpDown = Convert.ToString(this.ucbeUpDownDirection.Value);

            if (!String.IsNullOrEmpty(strEastWest))
            {
                string[] arrEastWest = strEastWest.Split('/');
                if (arrEastWest.Length == 2)
                {
                    this.ulblWestDirection.Text = arrEastWest[1];
                }
            }

            // If no single table row matches, North/South is set to an empty string.
            this.ucbeNorthSouthDirection.Value = FindOtherDirection(strEastWest, string.Empty, strUpDown);
        }

        /// <summary>
        /// The up label takes the first half of the pair: "+Y/-Y" shows "+Y". East/West is then
        /// derived from North/South and Up/Down, which continues the ring of updates.
        /// </summary>
        private void ucbeUpDownDirection_ValueChanged(object sender, EventArgs e)
        {
            if (this.ucbeUpDownDirection.Value == null)
            {
                this.ulblUpDirection.Text = String.Empty;
                return;
            }

            string strUpDown = this.ucbeUpDownDirection.Value.ToString();
            string strNorthSouth = Convert.ToString(this.ucbeNorthSouthDirection.Value);

            if (!String.IsNullOrEmpty(strUpDown))
            {
                string[] arrUpDown = strUpDown.Split('/');
                if (arrUpDown.Length == 2)
                {
                    this.ulblUpDirection.Text = arrUpDown[0];
                }
            }

            this.ucbeEastWestDirection.Value = FindOtherDirection(string.Empty, strNorthSouth, strUpDown);
        }

        /// <summary>
        /// The north label takes the first half of the pair: "-X/+X" shows "-X". Up/Down is then
        /// derived from East/West and North/South.
        /// </summary>
        private void ucbeNorthSouthDirection_ValueChanged(object sender, EventArgs e)
        {
            if (this.ucbeNorthSouthDirection.Value == null)
            {
                this.ulblNorthDirection.Text = String.Empty;
                return;
            }

            string strNorthSouth = this.ucbeNorthSouthDirection.Value.ToString();
            string strEastWest = Convert.ToString(this.ucbeEastWestDirection.Value);

            if (!String.IsNullOrEmpty(strNorthSouth))
            {
                string[] arrNorthSouth = strNorthSouth.Split('/');
                if (arrNorthSouth.Length == 2)
                {
                    this.ulblNorthDirection.Text = arrNorthSouth[0];
                }
            }

            this.ucbeUpDownDirection.Value = FindOtherDirection(strEastWest, strNorthSouth, string.Empty);
        }

        #endregion

        #region Units

        /// <summary>
        /// Applies one of three fixed unit presets to the five unit option sets. The values must
        /// equal the DataValue strings of the designer items, such as "Celsius" and "kgf/cm^2", not
        /// their display texts like "°C" and "kgf/cm²". A button whose name matches none of the
        /// three changes nothing.
        /// </summary>
        private void Units_Click(object sender, EventArgs e)
        {
            string strName = (sender as Infragistics.Win.Misc.UltraButton).Name;
            if (strName == "ubtnMetricUnits")
            {
                this.uopsLoadUnit.Value = "kgf";
                this.uopsLengthUnit.Value = "mm";
                this.uopsTemperatureUnit.Value = "Celsius";
                this.uopsPressureUnit.Value = "kgf/cm^2";
                this.uopsItemWeightUnit.Value = "kg";
            }
            else if(strName == "ubtnSIUnits")
            {
                this.uopsLoadUnit.Value = "N";
                this.uopsLengthUnit.Value = "mm";
                this.uopsTemperatureUnit.Value = "Celsius";
                this.uopsPressureUnit.Value = "bar";
                this.uopsItemWeightUnit.Value = "N";
            }
            else if(strName == "ubtnImperialUnits")
            {
                this.uopsLoadUnit.Value = "lbf";
                this.uopsLengthUnit.Value = "in";
                this.uopsTemperatureUnit.Value = "Fahrenheit";
                this.uopsPressureUnit.Value = "psi";
                this.uopsItemWeightUnit.Value = "lb";
            }

        }

        #endregion

        #region Save And Close

        /// <summary>
        /// All validation, saving and closing is left to SaveProject. The dialog closes only if
        /// that save succeeds.
        /// </summary>
        private void ubtnSaveAndClose_Click(object sender, EventArgs e)
        {
            SaveProject();
        }

        #endregion

        #region Cancel

        /// <summary>
        /// Closes the dialog without saving. Any folder already created by a passed Create-mode
        /// validation is left on disk.
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #endregion

    }
}
