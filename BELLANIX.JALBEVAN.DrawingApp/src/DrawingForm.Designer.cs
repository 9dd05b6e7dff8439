namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : System.Windows.Forms.Form, IUpdatableProjectSetting
    {
        private void InitializeComponentPart3() {
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawingForm));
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
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            appearance40.ForeColor = System.Drawing.Color.DarkGray;
            appearance40.TextHAlignAsString = "Left";
            this.uteSNColdPoint.NullTextAppearance = appearance40;
            this.uteSNColdPoint.ReadOnly = true;
            this.uteSNColdPoint.Size = new System.Drawing.Size(110, 24);
            this.uteSNColdPoint.TabIndex = 5;
            //
            // ulblSNHotPointUnit
            //
            this.ulblSNHotPointUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblSNHotPointUnit.AutoSize = true;
            this.ulblSNHotPointUnit.Location = new System.Drawing.Point(214, 140);
            this.ulblSNHotPointUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNHotPointUnit.Name = "ulblSNHotPointUnit";
            this.ulblSNHotPointUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblSNHotPointUnit.TabIndex = 25;
            this.ulblSNHotPointUnit.Text = "mm";
            //
            // ulblSNColdPointUnit
            //
            this.ulblSNColdPointUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblSNColdPointUnit.AutoSize = true;
            this.ulblSNColdPointUnit.Location = new System.Drawing.Point(214, 167);
            this.ulblSNColdPointUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNColdPointUnit.Name = "ulblSNColdPointUnit";
            this.ulblSNColdPointUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblSNColdPointUnit.TabIndex = 25;
            this.ulblSNColdPointUnit.Text = "mm";
            // 
            // utpcResult
            // 
            this.utpcResult.Controls.Add(this.ugbxResult);
            this.utpcResult.Location = new System.Drawing.Point(1, 1);
            this.utpcResult.Name = "utpcResult";
            this.utpcResult.Size = new System.Drawing.Size(296, 325);
            // 
            // ugbxResult
            // 
            this.ugbxResult.ContentPadding.Bottom = 4;
            this.ugbxResult.ContentPadding.Left = 4;
            this.ugbxResult.ContentPadding.Right = 4;
            this.ugbxResult.ContentPadding.Top = 4;
            this.ugbxResult.Controls.Add(this.utcResult);
            this.ugbxResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbxResult.Location = new System.Drawing.Point(0, 0);
            this.ugbxResult.Name = "ugbxResult";
            this.ugbxResult.Size = new System.Drawing.Size(296, 325);
            this.ugbxResult.TabIndex = 1;
            this.ugbxResult.Text = "Result";
            // 
            // utcResult
            // 
            this.utcResult.Controls.Add(this.ultraTabSharedControlsPage3);
            this.utcResult.Controls.Add(this.ultraTabPageControl5);
            this.utcResult.Controls.Add(this.ultraTabPageControl7);
            this.utcResult.Controls.Add(this.ultraTabPageControl1);
            this.utcResult.Controls.Add(this.ultraTabPageControl2);
            this.utcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcResult.Location = new System.Drawing.Point(7, 23);
            this.utcResult.Name = "utcResult";
            this.utcResult.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel12});
            this.utcResult.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utcResult.Size = new System.Drawing.Size(282, 295);
            this.utcResult.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.RoundedFlat;
            this.utcResult.TabIndex = 0;
            ultraTab2.Key = "NotApplicable";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "Not Applicable";
            ultraTab3.Key = "VS";
            ultraTab3.TabPage = this.ultraTabPageControl7;
            ultraTab3.Text = "VS";
            ultraTab4.Key = "CS";
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "CS";
            ultraTab5.Key = "SN";
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "SN";
            this.utcResult.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Controls.Add(this.tableLayoutPanel12);
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(282, 295);
            // 
            // utpcLog
            // 
            this.utpcLog.Controls.Add(this.ugbxLog);
            this.utpcLog.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcLog.Name = "utpcLog";
            this.utpcLog.Size = new System.Drawing.Size(296, 324);
            // 
            // ugbxLog
            // 
            this.ugbxLog.ContentPadding.Bottom = 4;
            this.ugbxLog.ContentPadding.Left = 4;
            this.ugbxLog.ContentPadding.Right = 4;
            this.ugbxLog.ContentPadding.Top = 4;
            this.ugbxLog.Controls.Add(this.rtxtLog);
            this.ugbxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbxLog.Location = new System.Drawing.Point(0, 0);
            this.ugbxLog.Name = "ugbxLog";
            this.ugbxLog.Size = new System.Drawing.Size(296, 324);
            this.ugbxLog.TabIndex = 1;
            this.ugbxLog.Text = "Log";
            // 
            // rtxtLog
            // 
            this.rtxtLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtLog.Location = new System.Drawing.Point(7, 23);
            this.rtxtLog.Name = "rtxtLog";
            this.rtxtLog.ReadOnly = true;
            this.rtxtLog.Size = new System.Drawing.Size(282, 294);
            inboxControlStyler1.SetStyleSettings(this.rtxtLog, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.rtxtLog.TabIndex = 1;
            this.rtxtLog.Text = "";
            // 
            // utpcDrawingInfo
            // 
            this.utpcDrawingInfo.Controls.Add(this.tableLayoutPanel8);
            this.utpcDrawingInfo.Location = new System.Drawing.Point(1, 24);
            this.utpcDrawingInfo.Name = "utpcDrawingInfo";
            this.utpcDrawingInfo.Padding = new System.Windows.Forms.Padding(5);
            this.utpcDrawingInfo.Size = new System.Drawing.Size(415, 255);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.ulblTitle, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.uteISOLineNo, 1, 7);
            this.tableLayoutPanel8.Controls.Add(this.ulblDrawingNo, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.uteDgnPressure, 1, 6);
            this.tableLayoutPanel8.Controls.Add(this.uteRevDesc, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.ulblDgnPressureUnit, 2, 6);
            this.tableLayoutPanel8.Controls.Add(this.udteRevDate, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.ulblISODrawingNo, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.uteIsoDwgNo, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.ulblRevDate, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.uteDwgNo, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.ulblISOLineNo, 0, 7);
            this.tableLayoutPanel8.Controls.Add(this.ulblRevDesc, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.ulblDgnPressure, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.uteTitle, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.ulblSetQty, 0, 8);
            this.tableLayoutPanel8.Controls.Add(this.uteSetQty, 1, 8);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel2, 1, 5);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 10;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(405, 245);
            inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel8, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel8.TabIndex = 27;
            // 
            // ulblTitle
            // 
            this.ulblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Location = new System.Drawing.Point(1, 5);
            this.ulblTitle.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(121, 17);
            this.ulblTitle.StyleSetName = "EditorLabel";
            this.ulblTitle.TabIndex = 7;
            this.ulblTitle.Text = "Title";
            // 
            // uteISOLineNo
            // 
            this.uteISOLineNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel8.SetColumnSpan(this.uteISOLineNo, 2);
            this.uteISOLineNo.Location = new System.Drawing.Point(124, 191);
            this.uteISOLineNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteISOLineNo.Name = "uteISOLineNo";
            this.uteISOLineNo.Size = new System.Drawing.Size(280, 24);
            this.uteISOLineNo.TabIndex = 9;
            // 
            // ulblDrawingNo
            // 
            this.ulblDrawingNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDrawingNo.AutoSize = true;
            this.ulblDrawingNo.Location = new System.Drawing.Point(1, 32);
            this.ulblDrawingNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDrawingNo.Name = "ulblDrawingNo";
            this.ulblDrawingNo.Size = new System.Drawing.Size(121, 17);
            this.ulblDrawingNo.StyleSetName = "EditorLabel";
            this.ulblDrawingNo.TabIndex = 7;
            this.ulblDrawingNo.Text = "Drawing No.";
            // 
            // uteDgnPressure
            // 
            this.uteDgnPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.TextHAlignAsString = "Right";
            this.uteDgnPressure.Appearance = appearance41;
            this.uteDgnPressure.Location = new System.Drawing.Point(124, 164);
            this.uteDgnPressure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnPressure.Name = "uteDgnPressure";
            this.uteDgnPressure.Size = new System.Drawing.Size(139, 24);
            this.uteDgnPressure.TabIndex = 8;
            // 
            // uteRevDesc
            // 
            this.uteRevDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel8.SetColumnSpan(this.uteRevDesc, 2);
            this.uteRevDesc.Location = new System.Drawing.Point(124, 110);
            this.uteRevDesc.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteRevDesc.Name = "uteRevDesc";
            this.uteRevDesc.Size = new System.Drawing.Size(280, 24);
            this.uteRevDesc.TabIndex = 4;
            // 
            // ulblDgnPressureUnit
            // 
            this.ulblDgnPressureUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDgnPressureUnit.AutoSize = true;
            this.ulblDgnPressureUnit.Location = new System.Drawing.Point(265, 167);
            this.ulblDgnPressureUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDgnPressureUnit.Name = "ulblDgnPressureUnit";
            this.ulblDgnPressureUnit.Size = new System.Drawing.Size(139, 17);
            this.ulblDgnPressureUnit.StyleSetName = "UnitLabel";
            this.ulblDgnPressureUnit.TabIndex = 16;
            this.ulblDgnPressureUnit.Text = "kgf/cm²";
            // 
            // udteRevDate
            // 
            this.udteRevDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.udteRevDate.DateTime = new System.DateTime(2015, 11, 18, 0, 0, 0, 0);
            this.udteRevDate.Location = new System.Drawing.Point(124, 83);
            this.udteRevDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.udteRevDate.Name = "udteRevDate";
            this.udteRevDate.Size = new System.Drawing.Size(139, 24);
            this.udteRevDate.TabIndex = 3;
            this.udteRevDate.Value = new System.DateTime(2015, 11, 18, 0, 0, 0, 0);
            // 
            // ulblISODrawingNo
            // 
            this.ulblISODrawingNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblISODrawingNo.AutoSize = true;
            this.ulblISODrawingNo.Location = new System.Drawing.Point(1, 59);
            this.ulblISODrawingNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblISODrawingNo.Name = "ulblISODrawingNo";
            this.ulblISODrawingNo.Size = new System.Drawing.Size(121, 17);
            this.ulblISODrawingNo.StyleSetName = "EditorLabel";
            this.ulblISODrawingNo.TabIndex = 23;
            this.ulblISODrawingNo.Text = "ISO Dwg. No.";
            // 
            // uteIsoDwgNo
            // 
            this.uteIsoDwgNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel8.SetColumnSpan(this.uteIsoDwgNo, 2);
            this.uteIsoDwgNo.Location = new System.Drawing.Point(124, 56);
            this.uteIsoDwgNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteIsoDwgNo.Name = "uteIsoDwgNo";
            this.uteIsoDwgNo.Size = new System.Drawing.Size(280, 24);
            this.uteIsoDwgNo.TabIndex = 2;
            // 
            // ulblRevDate
            // 
            this.ulblRevDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblRevDate.AutoSize = true;
            this.ulblRevDate.Location = new System.Drawing.Point(1, 86);
            this.ulblRevDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblRevDate.Name = "ulblRevDate";
            this.ulblRevDate.Size = new System.Drawing.Size(121, 17);
            this.ulblRevDate.StyleSetName = "EditorLabel";
            this.ulblRevDate.TabIndex = 7;
            this.ulblRevDate.Text = "Rev. Date";
            // 
            // uteDwgNo
            // 
            this.uteDwgNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel8.SetColumnSpan(this.uteDwgNo, 2);
            this.uteDwgNo.Location = new System.Drawing.Point(124, 29);
            this.uteDwgNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDwgNo.Name = "uteDwgNo";
            this.uteDwgNo.Size = new System.Drawing.Size(280, 24);
            this.uteDwgNo.TabIndex = 1;
            // 
            // ulblISOLineNo
            // 
            this.ulblISOLineNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblISOLineNo.AutoSize = true;
            this.ulblISOLineNo.Location = new System.Drawing.Point(1, 194);
            this.ulblISOLineNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblISOLineNo.Name = "ulblISOLineNo";
            this.ulblISOLineNo.Size = new System.Drawing.Size(121, 17);
            this.ulblISOLineNo.StyleSetName = "EditorLabel";
            this.ulblISOLineNo.TabIndex = 25;
            this.ulblISOLineNo.Text = "ISO Line No.";
            // 
            // ulblRevDesc
            // 
            this.ulblRevDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblRevDesc.AutoSize = true;
            this.ulblRevDesc.Location = new System.Drawing.Point(1, 113);
            this.ulblRevDesc.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblRevDesc.Name = "ulblRevDesc";
            this.ulblRevDesc.Size = new System.Drawing.Size(121, 17);
            this.ulblRevDesc.StyleSetName = "EditorLabel";
            this.ulblRevDesc.TabIndex = 7;
            this.ulblRevDesc.Text = "Rev. Desc.";
            // 
            // ulblDgnPressure
            // 
            this.ulblDgnPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDgnPressure.AutoSize = true;
            this.ulblDgnPressure.Location = new System.Drawing.Point(1, 167);
            this.ulblDgnPressure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDgnPressure.Name = "ulblDgnPressure";
            this.ulblDgnPressure.Size = new System.Drawing.Size(121, 17);
            this.ulblDgnPressure.StyleSetName = "EditorLabel";
            this.ulblDgnPressure.TabIndex = 9;
            this.ulblDgnPressure.Text = "Dgn. Pressure";
            // 
            // uteTitle
            // 
            this.uteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel8.SetColumnSpan(this.uteTitle, 2);
            this.uteTitle.Location = new System.Drawing.Point(124, 2);
            this.uteTitle.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteTitle.Name = "uteTitle";
            this.uteTitle.Size = new System.Drawing.Size(280, 24);
            this.uteTitle.StyleSetName = "InputEditor";
            this.uteTitle.TabIndex = 0;
            // 
            // ulblSetQty
            // 
            this.ulblSetQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblSetQty.AutoSize = true;
            this.ulblSetQty.Location = new System.Drawing.Point(1, 221);
            this.ulblSetQty.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSetQty.Name = "ulblSetQty";
            this.ulblSetQty.Size = new System.Drawing.Size(121, 17);
            this.ulblSetQty.StyleSetName = "EditorLabel";
            this.ulblSetQty.TabIndex = 25;
            this.ulblSetQty.Text = "Set Q\'ty";
            // 
            // uteSetQty
            // 
            this.uteSetQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.TextHAlignAsString = "Right";
            this.uteSetQty.Appearance = appearance42;
            this.uteSetQty.Location = new System.Drawing.Point(124, 218);
            this.uteSetQty.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSetQty.Name = "uteSetQty";
            this.uteSetQty.Size = new System.Drawing.Size(139, 24);
            this.uteSetQty.TabIndex = 10;
            this.uteSetQty.Text = "1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel8.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.utePrepared, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.uteChecked, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.uteApproved, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(123, 135);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(282, 27);
            inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // utePrepared
            // 
            this.utePrepared.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.utePrepared.Location = new System.Drawing.Point(1, 2);
            this.utePrepared.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.utePrepared.Name = "utePrepared";
            this.utePrepared.Size = new System.Drawing.Size(92, 24);
            this.utePrepared.TabIndex = 5;
            // 
            // uteChecked
            // 
            this.uteChecked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteChecked.Location = new System.Drawing.Point(95, 2);
            this.uteChecked.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteChecked.Name = "uteChecked";
            this.uteChecked.Size = new System.Drawing.Size(92, 24);
            this.uteChecked.TabIndex = 6;
            // 
            // uteApproved
            // 
            this.uteApproved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteApproved.Location = new System.Drawing.Point(189, 2);
            this.uteApproved.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteApproved.Name = "uteApproved";
            this.uteApproved.Size = new System.Drawing.Size(92, 24);
            this.uteApproved.TabIndex = 7;
            // 
            // utpcLocationPlan
            // 
            this.utpcLocationPlan.Controls.Add(this.uteLocationNS2);
            this.utpcLocationPlan.Controls.Add(this.uteLocationNS1);
            this.utpcLocationPlan.Controls.Add(this.uteLocationS2);
            this.utpcLocationPlan.Controls.Add(this.uteLocationEW2);
            this.utpcLocationPlan.Controls.Add(this.uteLocationS1);
            this.utpcLocationPlan.Controls.Add(this.uteLocationEW1);
            this.utpcLocationPlan.Controls.Add(this.uteLocationT2);
            this.utpcLocationPlan.Controls.Add(this.uteLocationT1);
            this.utpcLocationPlan.Controls.Add(this.uchkPrintLocationPlan);
            this.utpcLocationPlan.Controls.Add(this.upbxLocationPlan);
            this.utpcLocationPlan.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcLocationPlan.Name = "utpcLocationPlan";
            this.utpcLocationPlan.Size = new System.Drawing.Size(415, 255);
            // 
            // uteLocationNS2
            // 
            appearance43.TextHAlignAsString = "Right";
            this.uteLocationNS2.Appearance = appearance43;
            this.uteLocationNS2.Location = new System.Drawing.Point(294, 130);
            this.uteLocationNS2.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationNS2.Name = "uteLocationNS2";
            this.uteLocationNS2.Size = new System.Drawing.Size(91, 24);
            this.uteLocationNS2.TabIndex = 8;
            // 
            // uteLocationNS1
            // 
            appearance44.TextHAlignAsString = "Right";
            this.uteLocationNS1.Appearance = appearance44;
            this.uteLocationNS1.Location = new System.Drawing.Point(294, 87);
            this.uteLocationNS1.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationNS1.Name = "uteLocationNS1";
            this.uteLocationNS1.Size = new System.Drawing.Size(91, 24);
            this.uteLocationNS1.TabIndex = 7;
            // 
            // uteLocationS2
            // 
            appearance45.TextHAlignAsString = "Center";
            this.uteLocationS2.Appearance = appearance45;
            this.uteLocationS2.Location = new System.Drawing.Point(31, 152);
            this.uteLocationS2.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationS2.Name = "uteLocationS2";
            this.uteLocationS2.Size = new System.Drawing.Size(59, 24);
            this.uteLocationS2.TabIndex = 4;
            // 
            // uteLocationEW2
            // 
            appearance46.TextHAlignAsString = "Right";
            this.uteLocationEW2.Appearance = appearance46;
            this.uteLocationEW2.Location = new System.Drawing.Point(197, 200);
            this.uteLocationEW2.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationEW2.Name = "uteLocationEW2";
            this.uteLocationEW2.Size = new System.Drawing.Size(91, 24);
            this.uteLocationEW2.TabIndex = 6;
            // 
            // uteLocationS1
            // 
            appearance47.AlphaLevel = ((short)(255));
            appearance47.TextHAlignAsString = "Center";
            this.uteLocationS1.Appearance = appearance47;
            this.uteLocationS1.Location = new System.Drawing.Point(31, 63);
            this.uteLocationS1.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationS1.Name = "uteLocationS1";
            this.uteLocationS1.Size = new System.Drawing.Size(59, 24);
            this.uteLocationS1.TabIndex = 3;
            // 
            // uteLocationEW1
            // 
            appearance48.TextHAlignAsString = "Right";
            this.uteLocationEW1.Appearance = appearance48;
            this.uteLocationEW1.Location = new System.Drawing.Point(101, 200);
            this.uteLocationEW1.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationEW1.Name = "uteLocationEW1";
            this.uteLocationEW1.Size = new System.Drawing.Size(91, 24);
            this.uteLocationEW1.TabIndex = 5;
            // 
            // uteLocationT2
            // 
            appearance49.TextHAlignAsString = "Center";
            this.uteLocationT2.Appearance = appearance49;
            this.uteLocationT2.Location = new System.Drawing.Point(219, 7);
            this.uteLocationT2.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationT2.Name = "uteLocationT2";
            this.uteLocationT2.Size = new System.Drawing.Size(59, 24);
            this.uteLocationT2.TabIndex = 2;
            // 
            // uteLocationT1
            // 
            appearance50.TextHAlignAsString = "Center";
            this.uteLocationT1.Appearance = appearance50;
            this.uteLocationT1.Location = new System.Drawing.Point(109, 7);
            this.uteLocationT1.Margin = new System.Windows.Forms.Padding(2);
            this.uteLocationT1.Name = "uteLocationT1";
            this.uteLocationT1.Size = new System.Drawing.Size(59, 24);
            this.uteLocationT1.TabIndex = 1;
            // 
            // uchkPrintLocationPlan
            // 
            this.uchkPrintLocationPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uchkPrintLocationPlan.AutoSize = true;
            this.uchkPrintLocationPlan.BackColor = System.Drawing.SystemColors.Control;
            this.uchkPrintLocationPlan.BackColorInternal = System.Drawing.SystemColors.Control;
            this.uchkPrintLocationPlan.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.uchkPrintLocationPlan.Location = new System.Drawing.Point(296, 14);
            this.uchkPrintLocationPlan.Margin = new System.Windows.Forms.Padding(2);
            this.uchkPrintLocationPlan.Name = "uchkPrintLocationPlan";
            this.uchkPrintLocationPlan.Size = new System.Drawing.Size(118, 20);
            this.uchkPrintLocationPlan.TabIndex = 0;
            this.uchkPrintLocationPlan.Text = "Print location";
            // 
            // upbxLocationPlan
            // 
            appearance51.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.upbxLocationPlan.Appearance = appearance51;
            this.upbxLocationPlan.BackColor = System.Drawing.Color.White;
            this.upbxLocationPlan.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbxLocationPlan.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.upbxLocationPlan.Image = ((object)(resources.GetObject("upbxLocationPlan.Image")));
            this.upbxLocationPlan.Location = new System.Drawing.Point(94, 37);
            this.upbxLocationPlan.Margin = new System.Windows.Forms.Padding(2);
            this.upbxLocationPlan.Name = "upbxLocationPlan";
            this.upbxLocationPlan.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.upbxLocationPlan.Size = new System.Drawing.Size(197, 157);
            this.upbxLocationPlan.TabIndex = 11;
            // 
            // utpcUnits
            // 
            this.utpcUnits.Controls.Add(this.tableLayoutPanel9);
            this.utpcUnits.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcUnits.Name = "utpcUnits";
            this.utpcUnits.Padding = new System.Windows.Forms.Padding(5);
            this.utpcUnits.Size = new System.Drawing.Size(415, 255);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.uopsItemWeightUnit, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.ulblLoadUnit, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.uopsPressureUnit, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.ulblLengthUnit, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.uopsTemperatureUnit, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.ulblTemperatureUnit, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.uopsLengthUnit, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.ulblPressureUnit, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.uopsLoadUnit, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.ulblItemWeightUnit, 0, 4);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 6;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(405, 245);
            inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel9, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel9.TabIndex = 27;
            // 
            // uopsItemWeightUnit
            // 
            this.uopsItemWeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsItemWeightUnit.CheckedIndex = 0;
            this.uopsItemWeightUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = "kg";
            valueListItem4.DisplayText = "kg";
            valueListItem5.DataValue = "N";
            valueListItem5.DisplayText = "N";
            valueListItem6.DataValue = "lb";
            valueListItem6.DisplayText = "lb";
            this.uopsItemWeightUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.uopsItemWeightUnit.Location = new System.Drawing.Point(124, 110);
            this.uopsItemWeightUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsItemWeightUnit.MinColumnWidth = 48;
            this.uopsItemWeightUnit.Name = "uopsItemWeightUnit";
            this.uopsItemWeightUnit.Size = new System.Drawing.Size(280, 23);
            this.uopsItemWeightUnit.TabIndex = 4;
            this.uopsItemWeightUnit.Text = "kg";
            // 
            // ulblLoadUnit
            // 
            this.ulblLoadUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblLoadUnit.AutoSize = true;
            this.ulblLoadUnit.Location = new System.Drawing.Point(1, 5);
            this.ulblLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblLoadUnit.Name = "ulblLoadUnit";
            this.ulblLoadUnit.Size = new System.Drawing.Size(121, 17);
            this.ulblLoadUnit.StyleSetName = "EditorLabel";
            this.ulblLoadUnit.TabIndex = 0;
            this.ulblLoadUnit.Text = "Load";
            // 
            // uopsPressureUnit
            // 
            this.uopsPressureUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsPressureUnit.CheckedIndex = 0;
            this.uopsPressureUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem7.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem7.DataValue = "kgf/cm^2";
            valueListItem7.DisplayText = "kgf/cm²";
            valueListItem8.DataValue = "bar";
            valueListItem8.DisplayText = "bar";
            valueListItem9.DataValue = "psi";
            valueListItem9.DisplayText = "psi";
            this.uopsPressureUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.uopsPressureUnit.ItemSpacingHorizontal = 16;
            this.uopsPressureUnit.Location = new System.Drawing.Point(124, 83);
            this.uopsPressureUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsPressureUnit.Name = "uopsPressureUnit";
            this.uopsPressureUnit.Size = new System.Drawing.Size(280, 23);
            this.uopsPressureUnit.TabIndex = 3;
            this.uopsPressureUnit.Text = "kgf/cm²";
            // 
            // ulblLengthUnit
            // 
            this.ulblLengthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblLengthUnit.AutoSize = true;
            this.ulblLengthUnit.Location = new System.Drawing.Point(1, 32);
            this.ulblLengthUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblLengthUnit.Name = "ulblLengthUnit";
            this.ulblLengthUnit.Size = new System.Drawing.Size(121, 17);
            this.ulblLengthUnit.StyleSetName = "EditorLabel";
            this.ulblLengthUnit.TabIndex = 0;
            this.ulblLengthUnit.Text = "Length";
            // 
            // uopsTemperatureUnit
            // 
            this.uopsTemperatureUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsTemperatureUnit.CheckedIndex = 0;
            this.uopsTemperatureUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem10.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem10.DataValue = "Celsius";
            valueListItem10.DisplayText = "°C";
            valueListItem11.DataValue = "Fahrenheit";
            valueListItem11.DisplayText = "°F";
            this.uopsTemperatureUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
            this.uopsTemperatureUnit.Location = new System.Drawing.Point(124, 56);
            this.uopsTemperatureUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsTemperatureUnit.MinColumnWidth = 48;
            this.uopsTemperatureUnit.Name = "uopsTemperatureUnit";
            this.uopsTemperatureUnit.Size = new System.Drawing.Size(280, 23);
            this.uopsTemperatureUnit.TabIndex = 2;
            this.uopsTemperatureUnit.Text = "°C";
            // 
            // ulblTemperatureUnit
            // 
            this.ulblTemperatureUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblTemperatureUnit.AutoSize = true;
            this.ulblTemperatureUnit.Location = new System.Drawing.Point(1, 59);
            this.ulblTemperatureUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblTemperatureUnit.Name = "ulblTemperatureUnit";
            this.ulblTemperatureUnit.Size = new System.Drawing.Size(121, 17);
            this.ulblTemperatureUnit.StyleSetName = "EditorLabel";
            this.ulblTemperatureUnit.TabIndex = 0;
            this.ulblTemperatureUnit.Text = "Temperature";
            // 
            // uopsLengthUnit
            // 
            this.uopsLengthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsLengthUnit.CheckedIndex = 0;
            this.uopsLengthUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem12.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem12.DataValue = "mm";
            valueListItem12.DisplayText = "mm";
            valueListItem13.DataValue = "in";
            valueListItem13.DisplayText = "in";
            this.uopsLengthUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13});
            this.uopsLengthUnit.Location = new System.Drawing.Point(124, 29);
            this.uopsLengthUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsLengthUnit.MinColumnWidth = 48;
            this.uopsLengthUnit.Name = "uopsLengthUnit";
            this.uopsLengthUnit.Size = new System.Drawing.Size(280, 23);
            this.uopsLengthUnit.TabIndex = 1;
            this.uopsLengthUnit.Text = "mm";
            // 
            // ulblPressureUnit
            // 
            this.ulblPressureUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblPressureUnit.AutoSize = true;
            this.ulblPressureUnit.Location = new System.Drawing.Point(1, 86);
            this.ulblPressureUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblPressureUnit.Name = "ulblPressureUnit";
            this.ulblPressureUnit.Size = new System.Drawing.Size(121, 17);
            this.ulblPressureUnit.StyleSetName = "EditorLabel";
            this.ulblPressureUnit.TabIndex = 0;
            this.ulblPressureUnit.Text = "Pressure";
            // 
            // uopsLoadUnit
            // 
            this.uopsLoadUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsLoadUnit.CheckedIndex = 0;
            this.uopsLoadUnit.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem14.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem14.DataValue = "kgf";
            valueListItem14.DisplayText = "kgf";
            valueListItem15.DataValue = "N";
            valueListItem15.DisplayText = "N";
            valueListItem16.DataValue = "kN";
            valueListItem16.DisplayText = "kN";
            valueListItem17.DataValue = "lbf";
            valueListItem17.DisplayText = "lbf";
            this.uopsLoadUnit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17});
            this.uopsLoadUnit.Location = new System.Drawing.Point(124, 2);
            this.uopsLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsLoadUnit.MinColumnWidth = 48;
            this.uopsLoadUnit.Name = "uopsLoadUnit";
            this.uopsLoadUnit.Size = new System.Drawing.Size(280, 23);
            this.uopsLoadUnit.TabIndex = 0;
            this.uopsLoadUnit.Text = "kgf";
            // 
            // ulblItemWeightUnit
            // 
            this.ulblItemWeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblItemWeightUnit.AutoSize = true;
            this.ulblItemWeightUnit.Location = new System.Drawing.Point(1, 113);
            this.ulblItemWeightUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblItemWeightUnit.Name = "ulblItemWeightUnit";
            this.ulblItemWeightUnit.Size = new System.Drawing.Size(121, 17);
            this.ulblItemWeightUnit.StyleSetName = "EditorLabel";
            this.ulblItemWeightUnit.TabIndex = 2;
            this.ulblItemWeightUnit.Text = "Item Weight";
            // 
            // tlpnlResultBottom
            // 
            this.tlpnlResultBottom.ColumnCount = 4;
            this.tableLayoutPanel11.SetColumnSpan(this.tlpnlResultBottom, 4);
            this.tlpnlResultBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tlpnlResultBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlResultBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlpnlResultBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpnlResultBottom.Controls.Add(this.uteDimCCInput, 1, 0);
            this.tlpnlResultBottom.Controls.Add(this.uteDimCCResult, 2, 0);
            this.tlpnlResultBottom.Controls.Add(this.ulblDimCCUnit, 3, 0);
            this.tlpnlResultBottom.Controls.Add(this.ulblDimCC, 0, 0);
            this.tlpnlResultBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlResultBottom.Location = new System.Drawing.Point(0, 81);
            this.tlpnlResultBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlResultBottom.Name = "tlpnlResultBottom";
            this.tlpnlResultBottom.RowCount = 2;
            this.tlpnlResultBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlResultBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlResultBottom.Size = new System.Drawing.Size(384, 27);
            inboxControlStyler1.SetStyleSettings(this.tlpnlResultBottom, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlResultBottom.TabIndex = 4;
            // 
            // uteDimCCInput
            // 
            this.uteDimCCInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance52.TextHAlignAsString = "Right";
            this.uteDimCCInput.Appearance = appearance52;
            this.uteDimCCInput.Location = new System.Drawing.Point(124, 2);
            this.uteDimCCInput.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDimCCInput.Name = "uteDimCCInput";
        }
    }
}
