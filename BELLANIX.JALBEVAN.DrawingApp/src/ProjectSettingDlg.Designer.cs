namespace BELLANIX.JALBEVAN.DrawingApp
{
    partial class ProjectSettingDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSettingDlg));
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.ProjectSettingDlg_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ucbeUpDownDirection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbeEastWestDirection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbeNorthSouthDirection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblNorthDirection = new Infragistics.Win.Misc.UltraLabel();
            this.ulblUpDirection = new Infragistics.Win.Misc.UltraLabel();
            this.ulblWestDirection = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.uopsDefaultLoadType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.uopsMaxRodLength = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.uteVariabilityPercent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utePermissibleAngle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ulblProjectNo = new Infragistics.Win.Misc.UltraLabel();
            this.uteProjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uteContractor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uteOwner = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uteProjectName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.uopsLoadUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uopsLengthUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uopsTemperatureUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uopsPressureUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.uopsItemWeightUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ubtnSaveAndClose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSIUnits = new Infragistics.Win.Misc.UltraButton();
            this.ubtnMetricUnits = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImperialUnits = new Infragistics.Win.Misc.UltraButton();
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.ProjectSettingDlg_Fill_Panel.ClientArea.SuspendLayout();
            this.ProjectSettingDlg_Fill_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeUpDownDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeEastWestDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeNorthSouthDirection)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uopsDefaultLoadType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsMaxRodLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVariabilityPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePermissibleAngle)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteProjectNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteContractor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uopsLoadUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsLengthUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsTemperatureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsItemWeightUnit)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // ProjectSettingDlg_Fill_Panel
            // 
            this.ProjectSettingDlg_Fill_Panel.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.ProjectSettingDlg_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ProjectSettingDlg_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectSettingDlg_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.ProjectSettingDlg_Fill_Panel.Name = "ProjectSettingDlg_Fill_Panel";
            this.ProjectSettingDlg_Fill_Panel.Size = new System.Drawing.Size(784, 397);
            this.ProjectSettingDlg_Fill_Panel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel8, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 397);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(21, 21);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(742, 319);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel8, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.ultraGroupBox2, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.ultraGroupBox4, 0, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(372, 1);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(369, 317);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel10, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel10.TabIndex = 1;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.ContentPadding.Bottom = 4;
            this.ultraGroupBox2.ContentPadding.Left = 4;
            this.ultraGroupBox2.ContentPadding.Right = 4;
            this.ultraGroupBox2.Controls.Add(this.tableLayoutPanel4);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(363, 180);
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Plant direction";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ultraPanel1, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(7, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(349, 157);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel4, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.ucbeUpDownDirection, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.ucbeEastWestDirection, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ucbeNorthSouthDirection, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel9, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel5, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel7, 0, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 8;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(118, 155);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel5, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel5.TabIndex = 20;
            // 
            // ucbeUpDownDirection
            // 
            this.ucbeUpDownDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeUpDownDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "+X/-X";
            valueListItem2.DataValue = "-X/+X";
            valueListItem3.DataValue = "+Y/-Y";
            valueListItem4.DataValue = "-Y/+Y";
            valueListItem5.DataValue = "+Z/-Z";
            valueListItem6.DataValue = "-Z/+Z";
            this.ucbeUpDownDirection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ucbeUpDownDirection.Location = new System.Drawing.Point(21, 132);
            this.ucbeUpDownDirection.Margin = new System.Windows.Forms.Padding(1);
            this.ucbeUpDownDirection.Name = "ucbeUpDownDirection";
            this.ucbeUpDownDirection.Size = new System.Drawing.Size(96, 21);
            this.ucbeUpDownDirection.TabIndex = 2;
            this.ucbeUpDownDirection.Text = "+Y/-Y";
            // 
            // ucbeEastWestDirection
            // 
            this.ucbeEastWestDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeEastWestDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem7.DataValue = "+X/-X";
            valueListItem8.DataValue = "-X/+X";
            valueListItem9.DataValue = "+Y/-Y";
            valueListItem10.DataValue = "-Y/+Y";
            valueListItem11.DataValue = "+Z/-Z";
            valueListItem12.DataValue = "-Z/+Z";
            this.ucbeEastWestDirection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.ucbeEastWestDirection.Location = new System.Drawing.Point(21, 25);
            this.ucbeEastWestDirection.Margin = new System.Windows.Forms.Padding(1);
            this.ucbeEastWestDirection.Name = "ucbeEastWestDirection";
            this.ucbeEastWestDirection.Size = new System.Drawing.Size(96, 21);
            this.ucbeEastWestDirection.TabIndex = 0;
            this.ucbeEastWestDirection.Text = "-Z/+Z";
            // 
            // ucbeNorthSouthDirection
            // 
            this.ucbeNorthSouthDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeNorthSouthDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem13.DataValue = "+X/-X";
            valueListItem14.DataValue = "-X/+X";
            valueListItem15.DataValue = "+Y/-Y";
            valueListItem16.DataValue = "-Y/+Y";
            valueListItem17.DataValue = "+Z/-Z";
            valueListItem18.DataValue = "-Z/+Z";
            this.ucbeNorthSouthDirection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18});
            this.ucbeNorthSouthDirection.Location = new System.Drawing.Point(21, 78);
            this.ucbeNorthSouthDirection.Margin = new System.Windows.Forms.Padding(1);
            this.ucbeNorthSouthDirection.Name = "ucbeNorthSouthDirection";
            this.ucbeNorthSouthDirection.Size = new System.Drawing.Size(96, 21);
            this.ucbeNorthSouthDirection.TabIndex = 1;
            this.ucbeNorthSouthDirection.Text = "-X/+X";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel9.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.ultraLabel9, 2);
            this.ultraLabel9.Location = new System.Drawing.Point(1, 5);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel9.TabIndex = 0;
            this.ultraLabel9.Text = "East/West";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel5.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.ultraLabel5, 2);
            this.ultraLabel5.Location = new System.Drawing.Point(1, 111);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Up/Down";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel7.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.ultraLabel7, 2);
            this.ultraLabel7.Location = new System.Drawing.Point(1, 58);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(116, 14);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "North/South";
            // 
            // ultraPanel1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.ultraPanel1.Appearance = appearance1;
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblNorthDirection);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblUpDirection);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblWestDirection);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPictureBox1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(129, 1);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(219, 155);
            this.ultraPanel1.TabIndex = 21;
            // 
            // ulblNorthDirection
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ulblNorthDirection.Appearance = appearance2;
            this.ulblNorthDirection.AutoSize = true;
            this.ulblNorthDirection.Location = new System.Drawing.Point(151, 7);
            this.ulblNorthDirection.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ulblNorthDirection.Name = "ulblNorthDirection";
            this.ulblNorthDirection.Padding = new System.Drawing.Size(1, 1);
            this.ulblNorthDirection.Size = new System.Drawing.Size(22, 16);
            this.ulblNorthDirection.TabIndex = 21;
            this.ulblNorthDirection.Text = "-X";
            this.ulblNorthDirection.UseAppStyling = false;
            // 
            // ulblUpDirection
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ulblUpDirection.Appearance = appearance3;
            this.ulblUpDirection.AutoSize = true;
            this.ulblUpDirection.Location = new System.Drawing.Point(186, 119);
            this.ulblUpDirection.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ulblUpDirection.Name = "ulblUpDirection";
            this.ulblUpDirection.Padding = new System.Drawing.Size(1, 1);
            this.ulblUpDirection.Size = new System.Drawing.Size(22, 16);
            this.ulblUpDirection.TabIndex = 20;
            this.ulblUpDirection.Text = "+Y";
            this.ulblUpDirection.UseAppStyling = false;
            // 
            // ulblWestDirection
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ulblWestDirection.Appearance = appearance4;
            this.ulblWestDirection.AutoSize = true;
            this.ulblWestDirection.Location = new System.Drawing.Point(38, 119);
            this.ulblWestDirection.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ulblWestDirection.Name = "ulblWestDirection";
            this.ulblWestDirection.Padding = new System.Drawing.Size(1, 1);
            this.ulblWestDirection.Size = new System.Drawing.Size(22, 16);
            this.ulblWestDirection.TabIndex = 19;
            this.ulblWestDirection.Text = "+Z";
            this.ulblWestDirection.UseAppStyling = false;
            // 
            // ultraPictureBox1
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraPictureBox1.Appearance = appearance5;
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.ultraPictureBox1.Size = new System.Drawing.Size(217, 153);
            this.ultraPictureBox1.TabIndex = 18;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.ContentPadding.Bottom = 4;
            this.ultraGroupBox4.ContentPadding.Left = 4;
            this.ultraGroupBox4.ContentPadding.Right = 4;
            this.ultraGroupBox4.Controls.Add(this.tableLayoutPanel11);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 189);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(363, 133);
            this.ultraGroupBox4.TabIndex = 3;
            this.ultraGroupBox4.Text = "Others";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 5;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel11.Controls.Add(this.ultraLabel21, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.uopsDefaultLoadType, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.ultraLabel22, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.uopsMaxRodLength, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.ultraLabel23, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.ultraLabel25, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.uteVariabilityPercent, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.utePermissibleAngle, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.ultraLabel24, 2, 2);
            this.tableLayoutPanel11.Controls.Add(this.ultraLabel26, 2, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(7, 16);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(349, 110);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel11, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel11.TabIndex = 21;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.Location = new System.Drawing.Point(1, 6);
            this.ultraLabel21.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(117, 14);
            this.ultraLabel21.TabIndex = 0;
            this.ultraLabel21.Text = "Default Load Type";
            // 
            // uopsDefaultLoadType
            // 
            this.uopsDefaultLoadType.CheckedIndex = 0;
            this.tableLayoutPanel11.SetColumnSpan(this.uopsDefaultLoadType, 4);
            this.uopsDefaultLoadType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsDefaultLoadType.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem19.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem19.DataValue = "Hot Load";
            valueListItem19.DisplayText = "Hot Load";
            valueListItem20.DataValue = "Cold Load";
            valueListItem20.DisplayText = "Cold Load";
            this.uopsDefaultLoadType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20});
            this.uopsDefaultLoadType.Location = new System.Drawing.Point(120, 1);
            this.uopsDefaultLoadType.Margin = new System.Windows.Forms.Padding(1);
            this.uopsDefaultLoadType.Name = "uopsDefaultLoadType";
            this.uopsDefaultLoadType.Size = new System.Drawing.Size(228, 24);
            this.uopsDefaultLoadType.TabIndex = 0;
            this.uopsDefaultLoadType.Text = "Hot Load";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel22.AutoSize = true;
            this.ultraLabel22.Location = new System.Drawing.Point(1, 84);
            this.ultraLabel22.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(117, 14);
            this.ultraLabel22.TabIndex = 0;
            this.ultraLabel22.Text = "Max. Rod Length";
            // 
            // uopsMaxRodLength
            // 
            this.uopsMaxRodLength.CheckedIndex = 0;
            this.tableLayoutPanel11.SetColumnSpan(this.uopsMaxRodLength, 4);
            this.uopsMaxRodLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsMaxRodLength.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem21.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem21.DataValue = "2000mm";
            valueListItem21.DisplayText = "2000mm";
            valueListItem22.DataValue = "2500mm";
            valueListItem22.DisplayText = "2500mm";
            valueListItem23.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem23.DataValue = "3000mm";
            valueListItem23.DisplayText = "3000mm";
            this.uopsMaxRodLength.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem21,
            valueListItem22,
            valueListItem23});
            this.uopsMaxRodLength.Location = new System.Drawing.Point(120, 79);
            this.uopsMaxRodLength.Margin = new System.Windows.Forms.Padding(1);
            this.uopsMaxRodLength.Name = "uopsMaxRodLength";
            this.uopsMaxRodLength.Size = new System.Drawing.Size(228, 24);
            this.uopsMaxRodLength.TabIndex = 5;
            this.uopsMaxRodLength.Text = "2000mm";
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel23.AutoSize = true;
            this.ultraLabel23.Location = new System.Drawing.Point(1, 58);
            this.ultraLabel23.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(117, 14);
            this.ultraLabel23.TabIndex = 0;
            this.ultraLabel23.Text = "Permissible Angle";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel25.AutoSize = true;
            this.ultraLabel25.Location = new System.Drawing.Point(1, 32);
            this.ultraLabel25.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(117, 14);
            this.ultraLabel25.TabIndex = 0;
            this.ultraLabel25.Text = "Variability(VS)";
            // 
            // uteVariabilityPercent
            // 
            this.uteVariabilityPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.TextHAlignAsString = "Right";
            this.uteVariabilityPercent.Appearance = appearance6;
            this.uteVariabilityPercent.Location = new System.Drawing.Point(120, 28);
            this.uteVariabilityPercent.Margin = new System.Windows.Forms.Padding(1);
            this.uteVariabilityPercent.Name = "uteVariabilityPercent";
            this.uteVariabilityPercent.Size = new System.Drawing.Size(72, 21);
            this.uteVariabilityPercent.TabIndex = 1;
            // 
            // utePermissibleAngle
            // 
            this.utePermissibleAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.TextHAlignAsString = "Right";
            this.utePermissibleAngle.Appearance = appearance7;
            this.utePermissibleAngle.Location = new System.Drawing.Point(120, 54);
            this.utePermissibleAngle.Margin = new System.Windows.Forms.Padding(1);
            this.utePermissibleAngle.Name = "utePermissibleAngle";
            this.utePermissibleAngle.Size = new System.Drawing.Size(72, 21);
            this.utePermissibleAngle.TabIndex = 4;
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel24.AutoSize = true;
            this.ultraLabel24.Location = new System.Drawing.Point(194, 58);
            this.ultraLabel24.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel24.TabIndex = 0;
            this.ultraLabel24.Text = "°";
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel26.AutoSize = true;
            this.ultraLabel26.Location = new System.Drawing.Point(194, 32);
            this.ultraLabel26.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel26.TabIndex = 0;
            this.ultraLabel26.Text = "%";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.ultraGroupBox1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.ultraGroupBox3, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(369, 317);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel9, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Bottom = 4;
            this.ultraGroupBox1.ContentPadding.Left = 4;
            this.ultraGroupBox1.ContentPadding.Right = 4;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel7);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(363, 129);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Project";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.ulblProjectNo, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.uteProjectNo, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.ultraLabel4, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.uteContractor, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.ultraLabel3, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.uteOwner, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.ultraLabel1, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.uteProjectName, 1, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(7, 16);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 5;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(349, 106);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel7, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // ulblProjectNo
            // 
            this.ulblProjectNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblProjectNo.AutoSize = true;
            this.ulblProjectNo.Location = new System.Drawing.Point(1, 6);
            this.ulblProjectNo.Margin = new System.Windows.Forms.Padding(1);
            this.ulblProjectNo.Name = "ulblProjectNo";
            this.ulblProjectNo.Size = new System.Drawing.Size(89, 14);
            this.ulblProjectNo.TabIndex = 0;
            this.ulblProjectNo.Text = "Project No.";
            // 
            // uteProjectNo
            // 
            this.uteProjectNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteProjectNo.Location = new System.Drawing.Point(92, 2);
            this.uteProjectNo.Margin = new System.Windows.Forms.Padding(1);
            this.uteProjectNo.Name = "uteProjectNo";
            this.uteProjectNo.Size = new System.Drawing.Size(256, 21);
            this.uteProjectNo.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(1, 84);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(89, 14);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Contractor";
            // 
            // uteContractor
            // 
            this.uteContractor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteContractor.Location = new System.Drawing.Point(92, 80);
            this.uteContractor.Margin = new System.Windows.Forms.Padding(1);
            this.uteContractor.Name = "uteContractor";
            this.uteContractor.Size = new System.Drawing.Size(256, 21);
            this.uteContractor.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 58);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(89, 14);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Owner";
            // 
            // uteOwner
            // 
            this.uteOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteOwner.Location = new System.Drawing.Point(92, 54);
            this.uteOwner.Margin = new System.Windows.Forms.Padding(1);
            this.uteOwner.Name = "uteOwner";
            this.uteOwner.Size = new System.Drawing.Size(256, 21);
            this.uteOwner.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(1, 32);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(89, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Project Name";
            // 
            // uteProjectName
            // 
            this.uteProjectName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteProjectName.Location = new System.Drawing.Point(92, 28);
            this.uteProjectName.Margin = new System.Windows.Forms.Padding(1);
            this.uteProjectName.Name = "uteProjectName";
            this.uteProjectName.Size = new System.Drawing.Size(256, 21);
            this.uteProjectName.TabIndex = 1;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.ContentPadding.Bottom = 4;
            this.ultraGroupBox3.ContentPadding.Left = 4;
            this.ultraGroupBox3.ContentPadding.Right = 4;
            this.ultraGroupBox3.Controls.Add(this.tableLayoutPanel2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 138);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(363, 183);
            this.ultraGroupBox3.TabIndex = 1;
            this.ultraGroupBox3.Text = "Units";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.8961F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.1039F));
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel14, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel19, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel15, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel16, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.uopsLoadUnit, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.uopsLengthUnit, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.uopsTemperatureUnit, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.uopsPressureUnit, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel18, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.uopsItemWeightUnit, 1, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(349, 160);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(1, 21);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel14.TabIndex = 0;
            this.ultraLabel14.Text = "Load";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.Location = new System.Drawing.Point(1, 47);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel19.TabIndex = 0;
            this.ultraLabel19.Text = "Length";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(1, 73);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel15.TabIndex = 0;
            this.ultraLabel15.Text = "Temperature";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(1, 99);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel16.TabIndex = 0;
            this.ultraLabel16.Text = "Pressure";
            // 
            // uopsLoadUnit
            // 
            this.uopsLoadUnit.CheckedIndex = 0;
            this.uopsLoadUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsLoadUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem24.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem24.DataValue = "kgf";
            valueListItem24.DisplayText = "kgf";
            valueListItem25.DataValue = "N";
            valueListItem25.DisplayText = "N";
            valueListItem26.DataValue = "kN";
            valueListItem26.DisplayText = "kN";
            valueListItem27.DataValue = "lbf";
            valueListItem27.DisplayText = "lbf";
            this.uopsLoadUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27});
            this.uopsLoadUnit.Location = new System.Drawing.Point(84, 16);
            this.uopsLoadUnit.Margin = new System.Windows.Forms.Padding(1);
            this.uopsLoadUnit.MinColumnWidth = 48;
            this.uopsLoadUnit.Name = "uopsLoadUnit";
            this.uopsLoadUnit.Size = new System.Drawing.Size(264, 24);
            this.uopsLoadUnit.TabIndex = 0;
            this.uopsLoadUnit.Text = "kgf";
            // 
            // uopsLengthUnit
            // 
            this.uopsLengthUnit.CheckedIndex = 0;
            this.uopsLengthUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsLengthUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem28.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem28.DataValue = "mm";
            valueListItem28.DisplayText = "mm";
            valueListItem29.DataValue = "in";
            valueListItem29.DisplayText = "in";
            this.uopsLengthUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem28,
            valueListItem29});
            this.uopsLengthUnit.Location = new System.Drawing.Point(84, 42);
            this.uopsLengthUnit.Margin = new System.Windows.Forms.Padding(1);
            this.uopsLengthUnit.MinColumnWidth = 48;
            this.uopsLengthUnit.Name = "uopsLengthUnit";
            this.uopsLengthUnit.Size = new System.Drawing.Size(264, 24);
            this.uopsLengthUnit.TabIndex = 1;
            this.uopsLengthUnit.Text = "mm";
            // 
            // uopsTemperatureUnit
            // 
            this.uopsTemperatureUnit.CheckedIndex = 0;
            this.uopsTemperatureUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsTemperatureUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem30.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem30.DataValue = "Celsius";
            valueListItem30.DisplayText = "°C";
            valueListItem31.DataValue = "Fahrenheit";
            valueListItem31.DisplayText = "°F";
            this.uopsTemperatureUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem30,
            valueListItem31});
            this.uopsTemperatureUnit.Location = new System.Drawing.Point(84, 68);
            this.uopsTemperatureUnit.Margin = new System.Windows.Forms.Padding(1);
            this.uopsTemperatureUnit.MinColumnWidth = 48;
            this.uopsTemperatureUnit.Name = "uopsTemperatureUnit";
            this.uopsTemperatureUnit.Size = new System.Drawing.Size(264, 24);
            this.uopsTemperatureUnit.TabIndex = 2;
            this.uopsTemperatureUnit.Text = "°C";
            // 
            // uopsPressureUnit
            // 
            this.uopsPressureUnit.CheckedIndex = 0;
            this.uopsPressureUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsPressureUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem32.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem32.DataValue = "kgf/cm^2";
            valueListItem32.DisplayText = "kgf/cm²";
            valueListItem33.DataValue = "bar";
            valueListItem33.DisplayText = "bar";
            valueListItem34.DataValue = "psi";
            valueListItem34.DisplayText = "psi";
            this.uopsPressureUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem32,
            valueListItem33,
            valueListItem34});
            this.uopsPressureUnit.ItemSpacingHorizontal = 16;
            this.uopsPressureUnit.Location = new System.Drawing.Point(84, 94);
            this.uopsPressureUnit.Margin = new System.Windows.Forms.Padding(1);
            this.uopsPressureUnit.Name = "uopsPressureUnit";
            this.uopsPressureUnit.Size = new System.Drawing.Size(264, 24);
            this.uopsPressureUnit.TabIndex = 3;
            this.uopsPressureUnit.Text = "kgf/cm²";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Location = new System.Drawing.Point(1, 125);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel18.TabIndex = 2;
            this.ultraLabel18.Text = "Item Weight";
            // 
            // uopsItemWeightUnit
            // 
            this.uopsItemWeightUnit.CheckedIndex = 0;
            this.uopsItemWeightUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uopsItemWeightUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem35.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem35.DataValue = "kg";
            valueListItem35.DisplayText = "kg";
            valueListItem36.DataValue = "N";
            valueListItem36.DisplayText = "N";
            valueListItem37.DataValue = "lb";
            valueListItem37.DisplayText = "lb";
            this.uopsItemWeightUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem35,
            valueListItem36,
            valueListItem37});
            this.uopsItemWeightUnit.Location = new System.Drawing.Point(84, 120);
            this.uopsItemWeightUnit.Margin = new System.Windows.Forms.Padding(1);
            this.uopsItemWeightUnit.MinColumnWidth = 48;
            this.uopsItemWeightUnit.Name = "uopsItemWeightUnit";
            this.uopsItemWeightUnit.Size = new System.Drawing.Size(264, 24);
            this.uopsItemWeightUnit.TabIndex = 4;
            this.uopsItemWeightUnit.Text = "kg";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ubtnSaveAndClose, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.ubtnCancel, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.ubtnSIUnits, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ubtnMetricUnits, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ubtnImperialUnits, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(21, 350);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(742, 26);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel3, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // ubtnSaveAndClose
            // 
            this.ubtnSaveAndClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnSaveAndClose.Location = new System.Drawing.Point(523, 1);
            this.ubtnSaveAndClose.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnSaveAndClose.Name = "ubtnSaveAndClose";
            this.ubtnSaveAndClose.Size = new System.Drawing.Size(98, 24);
            this.ubtnSaveAndClose.TabIndex = 3;
            this.ubtnSaveAndClose.Text = "Save && Close";
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnCancel.Location = new System.Drawing.Point(643, 1);
            this.ubtnCancel.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(98, 24);
            this.ubtnCancel.TabIndex = 4;
            this.ubtnCancel.Text = "Cancel";
            // 
            // ubtnSIUnits
            // 
            this.ubtnSIUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnSIUnits.Location = new System.Drawing.Point(121, 1);
            this.ubtnSIUnits.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnSIUnits.Name = "ubtnSIUnits";
            this.ubtnSIUnits.Size = new System.Drawing.Size(98, 24);
            this.ubtnSIUnits.TabIndex = 1;
            this.ubtnSIUnits.Text = "SI Units";
            // 
            // ubtnMetricUnits
            // 
            this.ubtnMetricUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnMetricUnits.Location = new System.Drawing.Point(1, 1);
            this.ubtnMetricUnits.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnMetricUnits.Name = "ubtnMetricUnits";
            this.ubtnMetricUnits.Size = new System.Drawing.Size(98, 24);
            this.ubtnMetricUnits.TabIndex = 0;
            this.ubtnMetricUnits.Text = "Metric Units";
            // 
            // ubtnImperialUnits
            // 
            this.ubtnImperialUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnImperialUnits.Location = new System.Drawing.Point(241, 1);
            this.ubtnImperialUnits.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnImperialUnits.Name = "ubtnImperialUnits";
            this.ubtnImperialUnits.Size = new System.Drawing.Size(98, 24);
            this.ubtnImperialUnits.TabIndex = 2;
            this.ubtnImperialUnits.Text = "Imperial Units";
            // 
            // _ProjectSettingDlg_UltraFormManager_Dock_Area_Left
            // 
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.Name = "_ProjectSettingDlg_UltraFormManager_Dock_Area_Left";
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 397);
            // 
            // _ProjectSettingDlg_UltraFormManager_Dock_Area_Right
            // 
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 31);
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.Name = "_ProjectSettingDlg_UltraFormManager_Dock_Area_Right";
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 397);
            // 
            // _ProjectSettingDlg_UltraFormManager_Dock_Area_Top
            // 
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.Name = "_ProjectSettingDlg_UltraFormManager_Dock_Area_Top";
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 31);
            // 
            // _ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom
            // 
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 428);
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.Name = "_ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom";
            this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // ProjectSettingDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 436);
            this.Controls.Add(this.ProjectSettingDlg_Fill_Panel);
            this.Controls.Add(this._ProjectSettingDlg_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._ProjectSettingDlg_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._ProjectSettingDlg_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSettingDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Text = "Project Setting";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.ProjectSettingDlg_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ProjectSettingDlg_Fill_Panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeUpDownDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeEastWestDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeNorthSouthDirection)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uopsDefaultLoadType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsMaxRodLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVariabilityPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePermissibleAngle)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteProjectNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteContractor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uopsLoadUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsLengthUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsTemperatureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsPressureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsItemWeightUnit)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel ProjectSettingDlg_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _ProjectSettingDlg_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _ProjectSettingDlg_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _ProjectSettingDlg_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _ProjectSettingDlg_UltraFormManager_Dock_Area_Bottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeUpDownDirection;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeEastWestDirection;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeNorthSouthDirection;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsLoadUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsLengthUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsTemperatureUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsItemWeightUnit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Infragistics.Win.Misc.UltraLabel ulblProjectNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteProjectNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteContractor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteOwner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteProjectName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnSaveAndClose;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraButton ubtnSIUnits;
        private Infragistics.Win.Misc.UltraButton ubtnMetricUnits;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsDefaultLoadType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsMaxRodLength;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteVariabilityPercent;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePermissibleAngle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uopsPressureUnit;
        private Infragistics.Win.Misc.UltraButton ubtnImperialUnits;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblNorthDirection;
        private Infragistics.Win.Misc.UltraLabel ulblUpDirection;
        private Infragistics.Win.Misc.UltraLabel ulblWestDirection;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
    }
}
