/*
 * Sets the layout and styling of the pipe data inputs: elevations, elbow radius, and per-direction
 * load and movement fields.
 */
namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : IUpdatableProjectSetting
    {
        /// <summary>
        /// Elbow radius defaults to "Long" through CheckedIndex 0 and the checked first item.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucbDummyPipeSize.DisplayLayout.Override.CellAppearance = appearance5;
            this.ucbDummyPipeSize.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ucbDummyPipeSize.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbDummyPipeSize.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ucbDummyPipeSize.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ucbDummyPipeSize.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ucbDummyPipeSize.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ucbDummyPipeSize.DisplayLayout.Override.RowAppearance = appearance8;
            this.ucbDummyPipeSize.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucbDummyPipeSize.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ucbDummyPipeSize.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucbDummyPipeSize.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucbDummyPipeSize.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucbDummyPipeSize.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucbDummyPipeSize.Location = new System.Drawing.Point(229, 164);
            this.ucbDummyPipeSize.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbDummyPipeSize.Name = "ucbDummyPipeSize";
            this.ucbDummyPipeSize.Size = new System.Drawing.Size(154, 23);
            this.ucbDummyPipeSize.TabIndex = 10;
            // 
            // ulblElbowRadius
            // 
            this.ulblElbowRadius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblElbowRadius.AutoSize = true;
            this.ulblElbowRadius.Location = new System.Drawing.Point(1, 140);
            this.ulblElbowRadius.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblElbowRadius.Name = "ulblElbowRadius";
            this.ulblElbowRadius.Size = new System.Drawing.Size(121, 17);
            this.ulblElbowRadius.TabIndex = 30;
            this.ulblElbowRadius.Text = "Elbow Radius";
            // 
            // uopsElbowRadius
            // 
            this.uopsElbowRadius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsElbowRadius.CheckedIndex = 0;
            this.tableLayoutPanel11.SetColumnSpan(this.uopsElbowRadius, 3);
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "Long";
            valueListItem1.DisplayText = "Long";
            valueListItem2.DataValue = "Short";
            valueListItem2.DisplayText = "Short";
            this.uopsElbowRadius.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uopsElbowRadius.ItemSpacingHorizontal = 10;
            this.uopsElbowRadius.ItemSpacingVertical = 1;
            this.uopsElbowRadius.Location = new System.Drawing.Point(124, 137);
            this.uopsElbowRadius.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsElbowRadius.Name = "uopsElbowRadius";
            this.uopsElbowRadius.Size = new System.Drawing.Size(259, 22);
            this.uopsElbowRadius.TabIndex = 8;
            this.uopsElbowRadius.Text = "Long";
            // 
            // ulblElevation
            // 
            this.ulblElevation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblElevation.AutoSize = true;
            this.ulblElevation.Location = new System.Drawing.Point(1, 113);
            this.ulblElevation.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblElevation.Name = "ulblElevation";
            this.ulblElevation.Size = new System.Drawing.Size(121, 17);
            this.ulblElevation.StyleSetName = "EditorLabel";
            this.ulblElevation.TabIndex = 23;
            this.ulblElevation.Text = "Elevation 1, 2";
            // 
            // uteEL1
            // 
            this.uteEL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.TextHAlignAsString = "Right";
            this.uteEL1.Appearance = appearance15;
            this.uteEL1.Location = new System.Drawing.Point(124, 110);
            this.uteEL1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteEL1.Name = "uteEL1";
            this.uteEL1.Size = new System.Drawing.Size(103, 24);
            this.uteEL1.TabIndex = 6;
            // 
            // uteEL2
            // 
            this.uteEL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.TextHAlignAsString = "Right";
            this.uteEL2.Appearance = appearance16;
            this.uteEL2.Location = new System.Drawing.Point(229, 110);
            this.uteEL2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteEL2.Name = "uteEL2";
            this.uteEL2.Size = new System.Drawing.Size(103, 24);
            this.uteEL2.TabIndex = 7;
            // 
            // ulblElevationUnit
            // 
            this.ulblElevationUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.TextVAlignAsString = "Middle";
            this.ulblElevationUnit.Appearance = appearance17;
            this.ulblElevationUnit.AutoSize = true;
            this.ulblElevationUnit.Location = new System.Drawing.Point(334, 113);
            this.ulblElevationUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblElevationUnit.Name = "ulblElevationUnit";
            this.ulblElevationUnit.Size = new System.Drawing.Size(49, 17);
            this.ulblElevationUnit.StyleSetName = "UnitLabel";
            this.ulblElevationUnit.TabIndex = 25;
            this.ulblElevationUnit.Text = "mm";
            // 
            // ugbxPipeData
            // 
            this.ugbxPipeData.ContentPadding.Bottom = 4;
            this.ugbxPipeData.ContentPadding.Left = 4;
            this.ugbxPipeData.ContentPadding.Right = 4;
            this.ugbxPipeData.ContentPadding.Top = 4;
            this.ugbxPipeData.Controls.Add(this.tlpnlTable);
            this.ugbxPipeData.Controls.Add(this.tableLayoutPanel5);
            this.ugbxPipeData.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbxPipeData.Location = new System.Drawing.Point(0, 90);
            this.ugbxPipeData.Name = "ugbxPipeData";
            this.ugbxPipeData.Size = new System.Drawing.Size(398, 447);
            this.ugbxPipeData.TabIndex = 1;
            this.ugbxPipeData.Text = "Pipe data";
            // 
            // tlpnlTable
            // 
            this.tlpnlTable.ColumnCount = 6;
            this.tlpnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlpnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tlpnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpnlTable.Controls.Add(this.upnlNodeNo, 0, 0);
            this.tlpnlTable.Controls.Add(this.upnlDesignLoad, 2, 0);
            this.tlpnlTable.Controls.Add(this.upnlPipeMovement, 3, 0);
            this.tlpnlTable.Controls.Add(this.ulblMaximum, 4, 2);
            this.tlpnlTable.Controls.Add(this.ulblThermal, 3, 2);
            this.tlpnlTable.Controls.Add(this.ulblDownDir, 0, 4);
            this.tlpnlTable.Controls.Add(this.ulblWestDir, 0, 7);
            this.tlpnlTable.Controls.Add(this.ulblEastDir, 0, 8);
            this.tlpnlTable.Controls.Add(this.uteMaxMvt_E, 4, 8);
            this.tlpnlTable.Controls.Add(this.uteThmlMvt_E, 3, 8);
            this.tlpnlTable.Controls.Add(this.uteDgnLoad_E, 2, 8);
            this.tlpnlTable.Controls.Add(this.uteMaxMvt_W, 4, 7);
            this.tlpnlTable.Controls.Add(this.ulblNorthDir, 0, 6);
            this.tlpnlTable.Controls.Add(this.uteDgnLoad_W, 2, 7);
            this.tlpnlTable.Controls.Add(this.uteMaxMvt_N, 4, 6);
            this.tlpnlTable.Controls.Add(this.uteThmlMvt_W, 3, 7);
            this.tlpnlTable.Controls.Add(this.ulblSouthDir, 0, 5);
            this.tlpnlTable.Controls.Add(this.uteDgnLoad_N, 2, 6);
            this.tlpnlTable.Controls.Add(this.uteMaxMvt_S, 4, 5);
            this.tlpnlTable.Controls.Add(this.uteThmlMvt_N, 3, 6);
            this.tlpnlTable.Controls.Add(this.ulblUpDir, 0, 3);
            this.tlpnlTable.Controls.Add(this.uteDgnLoad_S, 2, 5);
            this.tlpnlTable.Controls.Add(this.uteMaxMvt_D, 4, 4);
            this.tlpnlTable.Controls.Add(this.uteThmlMvt_S, 3, 5);
            this.tlpnlTable.Controls.Add(this.uteDgnLoad_U, 2, 3);
            this.tlpnlTable.Controls.Add(this.uteDgnLoad_D, 2, 4);
            this.tlpnlTable.Controls.Add(this.uteThmlMvt_D, 3, 4);
            this.tlpnlTable.Controls.Add(this.uteThmlMvt_U, 3, 3);
            this.tlpnlTable.Controls.Add(this.uteEastDir, 1, 8);
            this.tlpnlTable.Controls.Add(this.uteMaxMvt_U, 4, 3);
            this.tlpnlTable.Controls.Add(this.uteWestDir, 1, 7);
            this.tlpnlTable.Controls.Add(this.uteNorthDir, 1, 6);
            this.tlpnlTable.Controls.Add(this.uteSouthDir, 1, 5);
            this.tlpnlTable.Controls.Add(this.uteDownDir, 1, 4);
            this.tlpnlTable.Controls.Add(this.uteUpDir, 1, 3);
            this.tlpnlTable.Controls.Add(this.tlpnlOffset, 5, 0);
            this.tlpnlTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpnlTable.Location = new System.Drawing.Point(7, 198);
            this.tlpnlTable.Name = "tlpnlTable";
            this.tlpnlTable.RowCount = 10;
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTable.Size = new System.Drawing.Size(384, 242);
            inboxControlStyler1.SetStyleSettings(this.tlpnlTable, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlTable.TabIndex = 1;
            // 
            // upnlNodeNo
            // 
            // 
            // upnlNodeNo.ClientArea
            // 
            this.upnlNodeNo.ClientArea.Controls.Add(this.uteNodeNo);
            this.upnlNodeNo.ClientArea.Controls.Add(this.ulblNodeNo);
            inboxControlStyler1.SetStyleSettings(this.upnlNodeNo.ClientArea, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlTable.SetColumnSpan(this.upnlNodeNo, 2);
            this.upnlNodeNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlNodeNo.Location = new System.Drawing.Point(1, 2);
            this.upnlNodeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.upnlNodeNo.Name = "upnlNodeNo";
            this.tlpnlTable.SetRowSpan(this.upnlNodeNo, 3);
            this.upnlNodeNo.Size = new System.Drawing.Size(99, 67);
            this.upnlNodeNo.TabIndex = 0;
            // 
            // uteNodeNo
            // 
            this.uteNodeNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteNodeNo.Location = new System.Drawing.Point(0, 21);
            this.uteNodeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteNodeNo.Name = "uteNodeNo";
            this.uteNodeNo.Size = new System.Drawing.Size(99, 24);
            this.uteNodeNo.TabIndex = 0;
            // 
            // ulblNodeNo
            // 
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ulblNodeNo.Appearance = appearance18;
            this.ulblNodeNo.AutoSize = true;
            this.ulblNodeNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblNodeNo.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblNodeNo.Location = new System.Drawing.Point(0, 0);
            this.ulblNodeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblNodeNo.Name = "ulblNodeNo";
            this.ulblNodeNo.Padding = new System.Drawing.Size(2, 2);
            this.ulblNodeNo.Size = new System.Drawing.Size(99, 21);
            this.ulblNodeNo.TabIndex = 0;
            this.ulblNodeNo.Text = "Node No.";
            // 
            // upnlDesignLoad
            // 
            // 
            // upnlDesignLoad.ClientArea
            // 
            this.upnlDesignLoad.ClientArea.Controls.Add(this.ulblDgnLoad);
            this.upnlDesignLoad.ClientArea.Controls.Add(this.ulblDgnLoadUnit);
            inboxControlStyler1.SetStyleSettings(this.upnlDesignLoad.ClientArea, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.upnlDesignLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlDesignLoad.Location = new System.Drawing.Point(102, 2);
            this.upnlDesignLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.upnlDesignLoad.Name = "upnlDesignLoad";
            this.tlpnlTable.SetRowSpan(this.upnlDesignLoad, 3);
            this.upnlDesignLoad.Size = new System.Drawing.Size(68, 67);
            this.upnlDesignLoad.TabIndex = 0;
            // 
            // ulblDgnLoad
            // 
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ulblDgnLoad.Appearance = appearance19;
            this.ulblDgnLoad.AutoSize = true;
            this.ulblDgnLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblDgnLoad.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblDgnLoad.Location = new System.Drawing.Point(0, 0);
            this.ulblDgnLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDgnLoad.Name = "ulblDgnLoad";
            this.ulblDgnLoad.Padding = new System.Drawing.Size(2, 2);
            this.ulblDgnLoad.Size = new System.Drawing.Size(68, 41);
            this.ulblDgnLoad.TabIndex = 0;
            this.ulblDgnLoad.Text = "Design\r\nLoad";
            // 
            // ulblDgnLoadUnit
            // 
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ulblDgnLoadUnit.Appearance = appearance20;
            this.ulblDgnLoadUnit.AutoSize = true;
            this.ulblDgnLoadUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ulblDgnLoadUnit.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblDgnLoadUnit.Location = new System.Drawing.Point(0, 46);
            this.ulblDgnLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDgnLoadUnit.Name = "ulblDgnLoadUnit";
            this.ulblDgnLoadUnit.Padding = new System.Drawing.Size(2, 2);
            this.ulblDgnLoadUnit.Size = new System.Drawing.Size(68, 21);
            this.ulblDgnLoadUnit.TabIndex = 0;
            this.ulblDgnLoadUnit.Text = "kgf";
            // 
            // upnlPipeMovement
            // 
            // 
            // upnlPipeMovement.ClientArea
            // 
            this.upnlPipeMovement.ClientArea.Controls.Add(this.ulblPipeMvtUnit);
            this.upnlPipeMovement.ClientArea.Controls.Add(this.ulblPipeMvt);
            inboxControlStyler1.SetStyleSettings(this.upnlPipeMovement.ClientArea, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlTable.SetColumnSpan(this.upnlPipeMovement, 2);
            this.upnlPipeMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlPipeMovement.Location = new System.Drawing.Point(172, 2);
            this.upnlPipeMovement.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.upnlPipeMovement.Name = "upnlPipeMovement";
            this.tlpnlTable.SetRowSpan(this.upnlPipeMovement, 2);
            this.upnlPipeMovement.Size = new System.Drawing.Size(138, 45);
            this.upnlPipeMovement.TabIndex = 0;
            // 
            // ulblPipeMvtUnit
            // 
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ulblPipeMvtUnit.Appearance = appearance21;
            this.ulblPipeMvtUnit.AutoSize = true;
            this.ulblPipeMvtUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ulblPipeMvtUnit.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblPipeMvtUnit.Location = new System.Drawing.Point(0, 24);
            this.ulblPipeMvtUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblPipeMvtUnit.Name = "ulblPipeMvtUnit";
            this.ulblPipeMvtUnit.Padding = new System.Drawing.Size(2, 2);
            this.ulblPipeMvtUnit.Size = new System.Drawing.Size(138, 21);
            this.ulblPipeMvtUnit.TabIndex = 0;
            this.ulblPipeMvtUnit.Text = "mm";
            // 
            // ulblPipeMvt
            // 
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ulblPipeMvt.Appearance = appearance22;
            this.ulblPipeMvt.AutoSize = true;
            this.ulblPipeMvt.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblPipeMvt.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblPipeMvt.Location = new System.Drawing.Point(0, 0);
            this.ulblPipeMvt.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblPipeMvt.Name = "ulblPipeMvt";
            this.ulblPipeMvt.Padding = new System.Drawing.Size(2, 2);
            this.ulblPipeMvt.Size = new System.Drawing.Size(138, 21);
            this.ulblPipeMvt.TabIndex = 0;
            this.ulblPipeMvt.Text = "Pipe Movement";
            // 
            // ulblMaximum
            // 
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            this.ulblMaximum.Appearance = appearance23;
            this.ulblMaximum.AutoSize = true;
            this.ulblMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblMaximum.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblMaximum.Location = new System.Drawing.Point(242, 51);
            this.ulblMaximum.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblMaximum.Name = "ulblMaximum";
            this.ulblMaximum.Size = new System.Drawing.Size(68, 18);
            this.ulblMaximum.TabIndex = 0;
            this.ulblMaximum.Text = "Maximum";
            // 
            // ulblThermal
            // 
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.ulblThermal.Appearance = appearance24;
            this.ulblThermal.AutoSize = true;
            this.ulblThermal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblThermal.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblThermal.Location = new System.Drawing.Point(172, 51);
            this.ulblThermal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblThermal.Name = "ulblThermal";
            this.ulblThermal.Size = new System.Drawing.Size(68, 18);
            this.ulblThermal.TabIndex = 0;
            this.ulblThermal.Text = "Thermal";
            // 
            // ulblDownDir
            // 
            appearance25.TextVAlignAsString = "Middle";
            this.ulblDownDir.Appearance = appearance25;
            this.ulblDownDir.AutoSize = true;
            this.ulblDownDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblDownDir.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblDownDir.Location = new System.Drawing.Point(1, 100);
            this.ulblDownDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDownDir.Name = "ulblDownDir";
            this.ulblDownDir.Size = new System.Drawing.Size(53, 23);
            this.ulblDownDir.TabIndex = 0;
            this.ulblDownDir.Text = "Down";
            // 
            // ulblWestDir
            // 
            appearance26.TextVAlignAsString = "Middle";
            this.ulblWestDir.Appearance = appearance26;
            this.ulblWestDir.AutoSize = true;
            this.ulblWestDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblWestDir.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblWestDir.Location = new System.Drawing.Point(1, 181);
            this.ulblWestDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblWestDir.Name = "ulblWestDir";
            this.ulblWestDir.Size = new System.Drawing.Size(53, 23);
            this.ulblWestDir.TabIndex = 0;
            this.ulblWestDir.Text = "West";
            // 
            // ulblEastDir
            // 
            appearance27.TextVAlignAsString = "Middle";
            this.ulblEastDir.Appearance = appearance27;
            this.ulblEastDir.AutoSize = true;
            this.ulblEastDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblEastDir.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblEastDir.Location = new System.Drawing.Point(1, 208);
            this.ulblEastDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblEastDir.Name = "ulblEastDir";
            this.ulblEastDir.Size = new System.Drawing.Size(53, 23);
            this.ulblEastDir.TabIndex = 0;
            this.ulblEastDir.Text = "East";
            // 
            // uteMaxMvt_E
            // 
            this.uteMaxMvt_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.TextHAlignAsString = "Right";
            this.uteMaxMvt_E.Appearance = appearance28;
            this.uteMaxMvt_E.Location = new System.Drawing.Point(242, 208);
            this.uteMaxMvt_E.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteMaxMvt_E.Name = "uteMaxMvt_E";
            this.uteMaxMvt_E.Size = new System.Drawing.Size(68, 24);
            this.uteMaxMvt_E.TabIndex = 22;
            // 
            // uteThmlMvt_E
            // 
            this.uteThmlMvt_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.TextHAlignAsString = "Right";
            this.uteThmlMvt_E.Appearance = appearance29;
            this.uteThmlMvt_E.Location = new System.Drawing.Point(172, 208);
            this.uteThmlMvt_E.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteThmlMvt_E.Name = "uteThmlMvt_E";
            this.uteThmlMvt_E.Size = new System.Drawing.Size(68, 24);
            this.uteThmlMvt_E.TabIndex = 21;
            // 
            // uteDgnLoad_E
            // 
            this.uteDgnLoad_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.TextHAlignAsString = "Right";
            this.uteDgnLoad_E.Appearance = appearance30;
            this.uteDgnLoad_E.Location = new System.Drawing.Point(102, 208);
            this.uteDgnLoad_E.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnLoad_E.Name = "uteDgnLoad_E";
            this.uteDgnLoad_E.Size = new System.Drawing.Size(68, 24);
            this.uteDgnLoad_E.TabIndex = 20;
            // 
            // uteMaxMvt_W
            // 
            this.uteMaxMvt_W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.TextHAlignAsString = "Right";
            this.uteMaxMvt_W.Appearance = appearance31;
            this.uteMaxMvt_W.Location = new System.Drawing.Point(242, 181);
            this.uteMaxMvt_W.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteMaxMvt_W.Name = "uteMaxMvt_W";
            this.uteMaxMvt_W.Size = new System.Drawing.Size(68, 24);
            this.uteMaxMvt_W.TabIndex = 19;
            // 
            // ulblNorthDir
            // 
            appearance32.TextVAlignAsString = "Middle";
            this.ulblNorthDir.Appearance = appearance32;
            this.ulblNorthDir.AutoSize = true;
            this.ulblNorthDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblNorthDir.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblNorthDir.Location = new System.Drawing.Point(1, 154);
            this.ulblNorthDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblNorthDir.Name = "ulblNorthDir";
            this.ulblNorthDir.Size = new System.Drawing.Size(53, 23);
            this.ulblNorthDir.TabIndex = 0;
            this.ulblNorthDir.Text = "North";
            // 
            // uteDgnLoad_W
            // 
            this.uteDgnLoad_W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.TextHAlignAsString = "Right";
            this.uteDgnLoad_W.Appearance = appearance33;
            this.uteDgnLoad_W.Location = new System.Drawing.Point(102, 181);
            this.uteDgnLoad_W.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnLoad_W.Name = "uteDgnLoad_W";
            this.uteDgnLoad_W.Size = new System.Drawing.Size(68, 24);
            this.uteDgnLoad_W.TabIndex = 17;
            // 
            // uteMaxMvt_N
            // 
            this.uteMaxMvt_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance34.TextHAlignAsString = "Right";
            this.uteMaxMvt_N.Appearance = appearance34;
            this.uteMaxMvt_N.Location = new System.Drawing.Point(242, 154);
            this.uteMaxMvt_N.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteMaxMvt_N.Name = "uteMaxMvt_N";
            this.uteMaxMvt_N.Size = new System.Drawing.Size(68, 24);
            this.uteMaxMvt_N.TabIndex = 15;
            // 
            // uteThmlMvt_W
            // 
            this.uteThmlMvt_W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance35.TextHAlignAsString = "Right";
            this.uteThmlMvt_W.Appearance = appearance35;
            this.uteThmlMvt_W.Location = new System.Drawing.Point(172, 181);
            this.uteThmlMvt_W.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteThmlMvt_W.Name = "uteThmlMvt_W";
            this.uteThmlMvt_W.Size = new System.Drawing.Size(68, 24);
            this.uteThmlMvt_W.TabIndex = 18;
            // 
            // ulblSouthDir
            // 
            appearance36.TextVAlignAsString = "Middle";
            this.ulblSouthDir.Appearance = appearance36;
            this.ulblSouthDir.AutoSize = true;
            this.ulblSouthDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblSouthDir.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblSouthDir.Location = new System.Drawing.Point(1, 127);
            this.ulblSouthDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSouthDir.Name = "ulblSouthDir";
            this.ulblSouthDir.Size = new System.Drawing.Size(53, 23);
            this.ulblSouthDir.TabIndex = 0;
            this.ulblSouthDir.Text = "South";
            // 
            // uteDgnLoad_N
            // 
            this.uteDgnLoad_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance37.TextHAlignAsString = "Right";
            this.uteDgnLoad_N.Appearance = appearance37;
            this.uteDgnLoad_N.Location = new System.Drawing.Point(102, 154);
            this.uteDgnLoad_N.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnLoad_N.Name = "uteDgnLoad_N";
            this.uteDgnLoad_N.Size = new System.Drawing.Size(68, 24);
            this.uteDgnLoad_N.TabIndex = 13;
            // 
            // uteMaxMvt_S
            // 
            this.uteMaxMvt_S.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.TextHAlignAsString = "Right";
            this.uteMaxMvt_S.Appearance = appearance38;
            this.uteMaxMvt_S.Location = new System.Drawing.Point(242, 127);
            this.uteMaxMvt_S.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteMaxMvt_S.Name = "uteMaxMvt_S";
            this.uteMaxMvt_S.Size = new System.Drawing.Size(68, 24);
            this.uteMaxMvt_S.TabIndex = 11;
            // 
            // uteThmlMvt_N
            // 
            this.uteThmlMvt_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.TextHAlignAsString = "Right";
            this.uteThmlMvt_N.Appearance = appearance39;
            this.uteThmlMvt_N.Location = new System.Drawing.Point(172, 154);
            this.uteThmlMvt_N.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteThmlMvt_N.Name = "uteThmlMvt_N";
            this.uteThmlMvt_N.Size = new System.Drawing.Size(68, 24);
            this.uteThmlMvt_N.TabIndex = 14;
            // 
            // ulblUpDir
            // 
            appearance40.TextVAlignAsString = "Middle";
            this.ulblUpDir.Appearance = appearance40;
            this.ulblUpDir.AutoSize = true;
            this.ulblUpDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulblUpDir.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblUpDir.Location = new System.Drawing.Point(1, 73);
            this.ulblUpDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblUpDir.Name = "ulblUpDir";
            this.ulblUpDir.Size = new System.Drawing.Size(53, 23);
            this.ulblUpDir.TabIndex = 0;
            this.ulblUpDir.Text = "Up";
            // 
            // uteDgnLoad_S
            // 
            this.uteDgnLoad_S.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.TextHAlignAsString = "Right";
            this.uteDgnLoad_S.Appearance = appearance41;
            this.uteDgnLoad_S.Location = new System.Drawing.Point(102, 127);
            this.uteDgnLoad_S.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnLoad_S.Name = "uteDgnLoad_S";
            this.uteDgnLoad_S.Size = new System.Drawing.Size(68, 24);
            this.uteDgnLoad_S.TabIndex = 9;
            // 
            // uteMaxMvt_D
            // 
            this.uteMaxMvt_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.TextHAlignAsString = "Right";
            this.uteMaxMvt_D.Appearance = appearance42;
            this.uteMaxMvt_D.Location = new System.Drawing.Point(242, 100);
            this.uteMaxMvt_D.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteMaxMvt_D.Name = "uteMaxMvt_D";
            this.uteMaxMvt_D.Size = new System.Drawing.Size(68, 24);
            this.uteMaxMvt_D.TabIndex = 7;
            // 
            // uteThmlMvt_S
            // 
            this.uteThmlMvt_S.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance43.TextHAlignAsString = "Right";
            this.uteThmlMvt_S.Appearance = appearance43;
            this.uteThmlMvt_S.Location = new System.Drawing.Point(172, 127);
            this.uteThmlMvt_S.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteThmlMvt_S.Name = "uteThmlMvt_S";
            this.uteThmlMvt_S.Size = new System.Drawing.Size(68, 24);
            this.uteThmlMvt_S.TabIndex = 10;
            // 
            // uteDgnLoad_U
            // 
            this.uteDgnLoad_U.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance44.TextHAlignAsString = "Right";
            this.uteDgnLoad_U.Appearance = appearance44;
            this.uteDgnLoad_U.Location = new System.Drawing.Point(102, 73);
            this.uteDgnLoad_U.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnLoad_U.Name = "uteDgnLoad_U";
            this.uteDgnLoad_U.Size = new System.Drawing.Size(68, 24);
            this.uteDgnLoad_U.TabIndex = 1;
            // 
            // uteDgnLoad_D
            // 
            this.uteDgnLoad_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance45.TextHAlignAsString = "Right";
            this.uteDgnLoad_D.Appearance = appearance45;
            this.uteDgnLoad_D.Location = new System.Drawing.Point(102, 100);
            this.uteDgnLoad_D.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnLoad_D.Name = "uteDgnLoad_D";
            this.uteDgnLoad_D.Size = new System.Drawing.Size(68, 24);
            this.uteDgnLoad_D.TabIndex = 5;
            // 
            // uteThmlMvt_D
            // 
            this.uteThmlMvt_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance46.TextHAlignAsString = "Right";
            this.uteThmlMvt_D.Appearance = appearance46;
            this.uteThmlMvt_D.Location = new System.Drawing.Point(172, 100);
            this.uteThmlMvt_D.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteThmlMvt_D.Name = "uteThmlMvt_D";
            this.uteThmlMvt_D.Size = new System.Drawing.Size(68, 24);
            this.uteThmlMvt_D.TabIndex = 6;
            // 
            // uteThmlMvt_U
            // 
            this.uteThmlMvt_U.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance47.TextHAlignAsString = "Right";
            this.uteThmlMvt_U.Appearance = appearance47;
            this.uteThmlMvt_U.Location = new System.Drawing.Point(172, 73);
            this.uteThmlMvt_U.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteThmlMvt_U.Name = "uteThmlMvt_U";
            this.uteThmlMvt_U.Size = new System.Drawing.Size(68, 24);
            this.uteThmlMvt_U.TabIndex = 2;
            // 
            // uteEastDir
            // 
            this.uteEastDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteEastDir.Location = new System.Drawing.Point(56, 208);
            this.uteEastDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteEastDir.Name = "uteEastDir";
            this.uteEastDir.ReadOnly = true;
            this.uteEastDir.Size = new System.Drawing.Size(44, 24);
            this.uteEastDir.TabIndex = 6;
            this.uteEastDir.TabStop = false;
            // 
            // uteMaxMvt_U
            // 
            this.uteMaxMvt_U.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance48.TextHAlignAsString = "Right";
            this.uteMaxMvt_U.Appearance = appearance48;
            this.uteMaxMvt_U.Location = new System.Drawing.Point(242, 73);
            this.uteMaxMvt_U.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteMaxMvt_U.Name = "uteMaxMvt_U";
            this.uteMaxMvt_U.Size = new System.Drawing.Size(68, 24);
            this.uteMaxMvt_U.TabIndex = 3;
            // 
            // uteWestDir
            // 
            this.uteWestDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteWestDir.Location = new System.Drawing.Point(56, 181);
            this.uteWestDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteWestDir.Name = "uteWestDir";
            this.uteWestDir.ReadOnly = true;
            this.uteWestDir.Size = new System.Drawing.Size(44, 24);
            this.uteWestDir.TabIndex = 6;
            this.uteWestDir.TabStop = false;
            // 
            // uteNorthDir
            // 
            this.uteNorthDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteNorthDir.Location = new System.Drawing.Point(56, 154);
            this.uteNorthDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteNorthDir.Name = "uteNorthDir";
            this.uteNorthDir.ReadOnly = true;
            this.uteNorthDir.Size = new System.Drawing.Size(44, 24);
            this.uteNorthDir.TabIndex = 6;
            this.uteNorthDir.TabStop = false;
            // 
            // uteSouthDir
            // 
            this.uteSouthDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteSouthDir.Location = new System.Drawing.Point(56, 127);
            this.uteSouthDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSouthDir.Name = "uteSouthDir";
            this.uteSouthDir.ReadOnly = true;
            this.uteSouthDir.Size = new System.Drawing.Size(44, 24);
            this.uteSouthDir.TabIndex = 6;
            this.uteSouthDir.TabStop = false;
            // 
            // uteDownDir
            // 
            this.uteDownDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDownDir.Location = new System.Drawing.Point(56, 100);
            this.uteDownDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDownDir.Name = "uteDownDir";
            this.uteDownDir.ReadOnly = true;
            this.uteDownDir.Size = new System.Drawing.Size(44, 24);
            this.uteDownDir.TabIndex = 6;
            this.uteDownDir.TabStop = false;
            // 
            // uteUpDir
            // 
            this.uteUpDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteUpDir.Location = new System.Drawing.Point(56, 73);
            this.uteUpDir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteUpDir.Name = "uteUpDir";
            this.uteUpDir.ReadOnly = true;
            this.uteUpDir.Size = new System.Drawing.Size(44, 24);
            this.uteUpDir.TabIndex = 6;
            this.uteUpDir.TabStop = false;
            // 
            // tlpnlOffset
            // 
            this.tlpnlOffset.ColumnCount = 1;
            this.tlpnlOffset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlOffset.Controls.Add(this.upnlOffset, 0, 0);
            this.tlpnlOffset.Controls.Add(this.uteOffset_S, 0, 4);
            this.tlpnlOffset.Controls.Add(this.uteOffset_N, 0, 5);
            this.tlpnlOffset.Controls.Add(this.uteOffset_W, 0, 6);
            this.tlpnlOffset.Controls.Add(this.uteOffset_E, 0, 7);
            this.tlpnlOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlOffset.Location = new System.Drawing.Point(311, 0);
            this.tlpnlOffset.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlOffset.Name = "tlpnlOffset";
            this.tlpnlOffset.RowCount = 9;
            this.tlpnlTable.SetRowSpan(this.tlpnlOffset, 10);
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
        }


    }
}
