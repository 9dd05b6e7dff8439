using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BELLANIX.JALBEVAN.DrawingApp;
using BELLANIX.JALBEVAN.DrawingApp.Properties;
using Infragistics.Win.UltraWinGrid;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// 컨트롤 초기화.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            appearance43.ForeColor = System.Drawing.Color.DarkGray;
            appearance43.TextHAlignAsString = "Left";
            this.uteDimCCInput.NullTextAppearance = appearance43;
            this.uteDimCCInput.Size = new System.Drawing.Size(211, 24);
            this.uteDimCCInput.TabIndex = 5;
            this.uteDimCCResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance44.TextHAlignAsString = "Right";
            this.uteDimCCResult.Appearance = appearance44;
            this.uteDimCCResult.Location = new System.Drawing.Point(337, 2);
            this.uteDimCCResult.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDimCCResult.Name = "uteDimCCResult";
            appearance45.ForeColor = System.Drawing.Color.DarkGray;
            appearance45.TextHAlignAsString = "Left";
            this.uteDimCCResult.NullTextAppearance = appearance45;
            this.uteDimCCResult.ReadOnly = true;
            this.uteDimCCResult.Size = new System.Drawing.Size(1, 24);
            this.uteDimCCResult.TabIndex = 1;
            this.uteDimCCResult.Visible = false;
            this.ulblDimCCUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDimCCUnit.AutoSize = true;
            this.ulblDimCCUnit.Location = new System.Drawing.Point(337, 5);
            this.ulblDimCCUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDimCCUnit.Name = "ulblDimCCUnit";
            this.ulblDimCCUnit.Size = new System.Drawing.Size(46, 17);
            this.ulblDimCCUnit.TabIndex = 25;
            this.ulblDimCCUnit.Text = "mm";
            this.ulblDimCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDimCC.AutoSize = true;
            this.ulblDimCC.Location = new System.Drawing.Point(1, 5);
            this.ulblDimCC.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDimCC.Name = "ulblDimCC";
            this.ulblDimCC.Size = new System.Drawing.Size(121, 17);
            this.ulblDimCC.TabIndex = 23;
            this.ulblDimCC.Text = "Dimension C-C";

            this.ultraFormManager1.Form = this;

            // 
            // Fill Panel: SupportDrawingForm_Fill_Panel
            // 
            this.SupportDrawingForm_Fill_Panel.ClientArea.Controls.Add(this.tlpnlMain);
            this.SupportDrawingForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.SupportDrawingForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SupportDrawingForm_Fill_Panel.Location = new System.Drawing.Point(9, 39);
            this.SupportDrawingForm_Fill_Panel.Name = "SupportDrawingForm_Fill_Panel";
            this.SupportDrawingForm_Fill_Panel.Size = new System.Drawing.Size(1221, 1056);
            this.SupportDrawingForm_Fill_Panel.TabIndex = 0;

            //
            // TableLayoutPanel: tlpnlMain
            //
            this.tlpnlMain.ColumnCount = 1;
            this.tlpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlMain.Controls.Add(this.tlpnlTopMenu, 0, 0);
            this.tlpnlMain.Controls.Add(this.upnlBottom, 0, 1);
            this.tlpnlMain.Dock = DockStyle.Fill;
            this.tlpnlMain.Location = new System.Drawing.Point(0, 0);
            this.tlpnlMain.Name = "tlpnlMain";
            this.tlpnlMain.RowCount = 2;
            this.tlpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlMain.Size = new System.Drawing.Size(1221, 1056);
            this.inboxControlStyler1.SetStyleSettings(this.tlpnlMain, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlMain.TabIndex = 0;

            //
            // tlpnlMain.tlpnlTopMenu
            //
            this.tlpnlTopMenu.ColumnCount = 12;
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 114F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 114F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 114F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 114F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 114F));
            this.tlpnlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));

            this.tlpnlTopMenu.Controls.Add(this.ubtnReset, 2, 0);
            this.tlpnlTopMenu.Controls.Add(this.ubtnSave, 4, 0);
            this.tlpnlTopMenu.Controls.Add(this.ubtnSearch, 8, 0);
            this.tlpnlTopMenu.Controls.Add(this.ubtnPreview, 10, 0);
            this.tlpnlTopMenu.Controls.Add(this.ubtnRevise, 6, 0);

            this.tlpnlTopMenu.Controls.Add(this.ulblFormTitle, 0, 0);

            this.tlpnlTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlTopMenu.Location = new System.Drawing.Point(1, 2);
            this.tlpnlTopMenu.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.tlpnlTopMenu.Name = "tlpnlTopMenu";
            this.tlpnlTopMenu.RowCount = 1;
            this.tlpnlTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTopMenu.Size = new System.Drawing.Size(1219, 31);
            this.inboxControlStyler1.SetStyleSettings(this.tlpnlTopMenu, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlTopMenu.TabIndex = 0;

            // ubtnReset  (tlpnlTopMenu.button)
            this.ubtnReset.Appearance.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Reset;
            this.ubtnReset.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ubtnReset.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnReset.Location = new System.Drawing.Point(637, 2);
            this.ubtnReset.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnReset.Name = "ubtnReset";
            this.ubtnReset.Size = new System.Drawing.Size(112, 27);
            this.ubtnReset.TabIndex = 0;
            this.ubtnReset.Text = "Reset";

            // ubtnSave   
            this.ubtnSave.Appearance.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Save;
            this.ubtnSave.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ubtnSave.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnSave.Location = new System.Drawing.Point(753, 2);
            this.ubtnSave.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnSave.Name = "ubtnSave";
            this.ubtnSave.Size = new System.Drawing.Size(112, 27);
            this.ubtnSave.TabIndex = 1;
            this.ubtnSave.Text = "Save";


            // ubtnSearch 
            this.ubtnSearch.Appearance.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Search;
            this.ubtnSearch.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ubtnSearch.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnSearch.Location = new System.Drawing.Point(985, 2);
            this.ubtnSearch.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnSearch.Name = "ubtnSearch";
            this.ubtnSearch.Size = new System.Drawing.Size(112, 27);
            this.ubtnSearch.TabIndex = 4;
            this.ubtnSearch.Text = "Search";

            // ubtnPreview
            this.ubtnPreview.Appearance.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Preview;
            this.ubtnPreview.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ubtnPreview.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnPreview.Location = new System.Drawing.Point(1101, 2);
            this.ubtnPreview.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnPreview.Name = "ubtnPreview";
            this.ubtnPreview.Size = new System.Drawing.Size(112, 27);
            this.ubtnPreview.TabIndex = 5;
            this.ubtnPreview.Text = "Preview";

            // ubtnRevise 
            this.ubtnRevise.Appearance.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Revise;
            this.ubtnRevise.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ubtnRevise.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnRevise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnRevise.Location = new System.Drawing.Point(869, 2);
            this.ubtnRevise.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnRevise.Name = "ubtnRevise";
            this.ubtnRevise.Size = new System.Drawing.Size(112, 27);
            this.ubtnRevise.TabIndex = 3;
            this.ubtnRevise.Text = "Revise";

            //ulblFormTitle
            this.ulblFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblFormTitle.AutoSize = true;
            this.ulblFormTitle.Location = new System.Drawing.Point(3, 15);
            this.ulblFormTitle.Name = "ulblFormTitle";
            this.ulblFormTitle.Size = new System.Drawing.Size(628, 0);
            this.ulblFormTitle.TabIndex = 6;

            // 
            // SupportDrawingForm.upnlBottom
            // 
            this.upnlBottom.ClientArea.Controls.Add(this.splitContainer1);
            this.upnlBottom.ClientArea.Controls.Add(this.upnlLeft);
            this.upnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlBottom.Location = new System.Drawing.Point(3, 38);
            this.upnlBottom.Name = "upnlBottom";
            this.upnlBottom.Size = new System.Drawing.Size(1215, 1015);
            this.upnlBottom.TabIndex = 1;
            // 
            // SupportDrawingForm.splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(419, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SupportDrawingForm.splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.upbxInstallationTypeImage);
            this.inboxControlStyler1.SetStyleSettings(this.splitContainer1.Panel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // SupportDrawingForm.splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.inboxControlStyler1.SetStyleSettings(this.splitContainer1.Panel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.splitContainer1.Size = new System.Drawing.Size(796, 1015);
            this.splitContainer1.SplitterDistance = 658;
            this.splitContainer1.SplitterWidth = 5;
            this.inboxControlStyler1.SetStyleSettings(this.splitContainer1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.splitContainer1.TabIndex = 1;
            // 
            // SupportDrawingForm.upbxInstallationTypeImage
            // 
            this.upbxInstallationTypeImage.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.upbxInstallationTypeImage.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.upbxInstallationTypeImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbxInstallationTypeImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.upbxInstallationTypeImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upbxInstallationTypeImage.Location = new System.Drawing.Point(0, 0);
            this.upbxInstallationTypeImage.Name = "upbxInstallationTypeImage";
            this.upbxInstallationTypeImage.Size = new System.Drawing.Size(796, 658);
            this.upbxInstallationTypeImage.TabIndex = 1;
            // 
            // SupportDrawingForm.splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // SupportDrawingForm.splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.utcResultLog);
            this.inboxControlStyler1.SetStyleSettings(this.splitContainer2.Panel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // SupportDrawingForm.splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.upnlResult);
            this.inboxControlStyler1.SetStyleSettings(this.splitContainer2.Panel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.splitContainer2.Size = new System.Drawing.Size(796, 352);
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.SplitterWidth = 6;
            this.inboxControlStyler1.SetStyleSettings(this.splitContainer2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.splitContainer2.TabIndex = 0;
            // 
            // SupportDrawingForm.utcResultLog
            // 
            this.utcResultLog.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcResultLog.Controls.Add(this.utpcResult);
            this.utcResultLog.Controls.Add(this.utpcLog);
            this.utcResultLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcResultLog.Location = new System.Drawing.Point(0, 0);
            this.utcResultLog.Name = "utcResultLog";
            this.utcResultLog.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcResultLog.Size = new System.Drawing.Size(300, 352);
            this.utcResultLog.TabIndex = 1;
            this.utcResultLog.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "Result";
            ultraTab1.TabPage = this.utpcResult;
            ultraTab1.Text = "Result";
            ultraTab2.Key = "Log";
            ultraTab2.TabPage = this.utpcLog;
            ultraTab2.Text = "Log";
            this.utcResultLog.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // SupportDrawingForm.ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(296, 325);
            // 
            // SupportDrawingForm.upnlResult
            // 
            this.upnlResult.ClientArea.Controls.Add(this.upnlBOM);
            this.upnlResult.ClientArea.Controls.Add(this.ultraSplitter1);
            this.upnlResult.ClientArea.Controls.Add(this.upnlMessage);
            this.inboxControlStyler1.SetStyleSettings(this.upnlResult.ClientArea, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.upnlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlResult.Location = new System.Drawing.Point(0, 0);
            this.upnlResult.Name = "upnlResult";
            this.upnlResult.Size = new System.Drawing.Size(490, 352);
            this.upnlResult.TabIndex = 0;
            // 
            // upnlResult.upnlBOM
            // 
            this.upnlBOM.ClientArea.Controls.Add(this.ugbxBOM);
            this.upnlBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlBOM.Location = new System.Drawing.Point(0, 0);
            this.upnlBOM.Name = "upnlBOM";
            this.upnlBOM.Size = new System.Drawing.Size(490, 253);
            this.upnlBOM.TabIndex = 4;
            // 
            // upnlResult.ugbxBOM
            // 
            this.ugbxBOM.ContentPadding.Bottom = 4;
            this.ugbxBOM.ContentPadding.Left = 4;
            this.ugbxBOM.ContentPadding.Right = 4;
            this.ugbxBOM.ContentPadding.Top = 4;
            this.ugbxBOM.Controls.Add(this.ugBOM);
            this.ugbxBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbxBOM.Location = new System.Drawing.Point(0, 0);
            this.ugbxBOM.Name = "ugbxBOM";
            this.ugbxBOM.Size = new System.Drawing.Size(490, 253);
            this.ugbxBOM.TabIndex = 30;
            this.ugbxBOM.Text = "Bill of Material";
            // 
            // SupportDrawingForm.ugbxBOM.ugBOM
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBOM.DisplayLayout.Appearance = appearance52;
            this.ugBOM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBOM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBOM.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBOM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.ugBOM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBOM.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.ugBOM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBOM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBOM.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            appearance57.BackColor = System.Drawing.SystemColors.Highlight;
            appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBOM.DisplayLayout.Override.ActiveRowAppearance = appearance57;
            this.ugBOM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBOM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            this.ugBOM.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBOM.DisplayLayout.Override.CellAppearance = appearance59;
            this.ugBOM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugBOM.DisplayLayout.Override.CellPadding = 0;
            appearance60.BackColor = System.Drawing.SystemColors.Control;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBOM.DisplayLayout.Override.GroupByRowAppearance = appearance60;
            appearance61.TextHAlignAsString = "Left";
            this.ugBOM.DisplayLayout.Override.HeaderAppearance = appearance61;
            this.ugBOM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugBOM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            this.ugBOM.DisplayLayout.Override.RowAppearance = appearance62;
            this.ugBOM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBOM.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.ugBOM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBOM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBOM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugBOM.Location = new System.Drawing.Point(7, 23);
            this.ugBOM.Name = "ugBOM";
            this.ugBOM.Size = new System.Drawing.Size(476, 223);
            this.ugBOM.TabIndex = 0;
            this.ugBOM.Text = "ultraGrid1";
            // 
            // SupportDrawingForm.ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 253);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 74;
            this.ultraSplitter1.Size = new System.Drawing.Size(490, 7);
            this.ultraSplitter1.TabIndex = 3;
            // 
            // SupportDrawingForm.upnlMessage
            // 
            this.upnlMessage.ClientArea.Controls.Add(this.ugbxMessage);
            this.upnlMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.upnlMessage.Location = new System.Drawing.Point(0, 260);
            this.upnlMessage.Name = "upnlMessage";
            this.upnlMessage.Size = new System.Drawing.Size(490, 92);
            this.upnlMessage.TabIndex = 2;
            // 
            // upnlResult.ugbxMessage
            // 
            this.ugbxMessage.ContentPadding.Bottom = 4;
            this.ugbxMessage.ContentPadding.Left = 4;
            this.ugbxMessage.ContentPadding.Right = 4;
            this.ugbxMessage.ContentPadding.Top = 4;
            this.ugbxMessage.Controls.Add(this.rtxtMessage);
            this.ugbxMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbxMessage.Location = new System.Drawing.Point(0, 0);
            this.ugbxMessage.Name = "ugbxMessage";
            this.ugbxMessage.Size = new System.Drawing.Size(490, 92);
            this.ugbxMessage.TabIndex = 2;
            this.ugbxMessage.Text = "Message";
            // 
            // SupportDrawingForm.rtxtMessage
            // 
            this.rtxtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMessage.Location = new System.Drawing.Point(7, 23);
            this.rtxtMessage.Name = "rtxtMessage";
            this.rtxtMessage.ReadOnly = true;
            this.rtxtMessage.Size = new System.Drawing.Size(476, 62);
            this.inboxControlStyler1.SetStyleSettings(this.rtxtMessage, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.rtxtMessage.TabIndex = 0;
            this.rtxtMessage.Text = "";
            // 
            // SupportDrawingForm.upnlLeft
            // 
            this.upnlLeft.ClientArea.Controls.Add(this.upnlInputPanel);
            this.upnlLeft.ClientArea.Controls.Add(this.utcLeftBottom);
            this.upnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.upnlLeft.Location = new System.Drawing.Point(0, 0);
            this.upnlLeft.Name = "upnlLeft";
            this.upnlLeft.Size = new System.Drawing.Size(419, 1015);
            this.upnlLeft.TabIndex = 0;
            // 
            // SupportDrawingForm.upnlInputPanel
            // 
            this.upnlInputPanel.AutoScroll = true;
            this.upnlInputPanel.ClientArea.Controls.Add(this.ugbxSupportData);
            this.upnlInputPanel.ClientArea.Controls.Add(this.ugbxPipeData);
            this.upnlInputPanel.ClientArea.Controls.Add(this.ugbxSupportDivision);
            this.upnlInputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlInputPanel.Location = new System.Drawing.Point(0, 0);
            this.upnlInputPanel.Name = "upnlInputPanel";
            this.upnlInputPanel.Size = new System.Drawing.Size(419, 733);
            this.upnlInputPanel.TabIndex = 0;
            // 
            // SupportDrawingForm.ugbxSupportData
            // 
            this.ugbxSupportData.ContentPadding.Bottom = 4;
            this.ugbxSupportData.ContentPadding.Left = 4;
            this.ugbxSupportData.ContentPadding.Right = 4;
            this.ugbxSupportData.ContentPadding.Top = 4;
            this.ugbxSupportData.Controls.Add(this.tableLayoutPanel11);
            this.ugbxSupportData.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbxSupportData.Location = new System.Drawing.Point(0, 537);
            this.ugbxSupportData.Name = "ugbxSupportData";
            this.ugbxSupportData.Size = new System.Drawing.Size(398, 257);
            this.ugbxSupportData.TabIndex = 2;
            this.ugbxSupportData.Text = "Support data";
            // 
            // ugbxSupportData.tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel11.Controls.Add(this.ucbeInstType, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.tlpnlResultBottom, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.ulblDimensionUnit, 3, 2);
            this.tableLayoutPanel11.Controls.Add(this.uteDimB, 2, 2);
            this.tableLayoutPanel11.Controls.Add(this.ulblSupportTypeNo, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.ulblVSVarReq, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.ulblDimension, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.uteVSVarReq, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.uteDimA, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.ulblVSVarReqUnit, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.ulblElevationLooking, 0, 7);
            this.tableLayoutPanel11.Controls.Add(this.uopsElevationLooking, 1, 7);
            this.tableLayoutPanel11.Controls.Add(this.ulblDummyPipeSize, 0, 6);
            this.tableLayoutPanel11.Controls.Add(this.ucbeDummyPipeSizeType, 1, 6);
            this.tableLayoutPanel11.Controls.Add(this.ucbDummyPipeSize, 2, 6);
            this.tableLayoutPanel11.Controls.Add(this.ulblElbowRadius, 0, 5);
            this.tableLayoutPanel11.Controls.Add(this.uopsElbowRadius, 1, 5);
            this.tableLayoutPanel11.Controls.Add(this.ulblElevation, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.uteEL1, 1, 4);
            this.tableLayoutPanel11.Controls.Add(this.uteEL2, 2, 4);
            this.tableLayoutPanel11.Controls.Add(this.ulblElevationUnit, 3, 4);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(7, 23);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 9;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(384, 227);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel11, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel11.TabIndex = 26;
            // 
            // ugbxSupportData.ucbeInstType
            // 
            this.ucbeInstType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.SetColumnSpan(this.ucbeInstType, 3);
            this.ucbeInstType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucbeInstType.Location = new System.Drawing.Point(124, 2);
            this.ucbeInstType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbeInstType.Name = "ucbeInstType";
            this.ucbeInstType.Size = new System.Drawing.Size(259, 24);
            this.ucbeInstType.TabIndex = 0;

            // 
            // ugbxSupportData.ulblDimensionUnit
            // 
            this.ulblDimensionUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDimensionUnit.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ulblDimensionUnit.AutoSize = true;
            this.ulblDimensionUnit.Location = new System.Drawing.Point(334, 59);
            this.ulblDimensionUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDimensionUnit.Name = "ulblDimensionUnit";
            this.ulblDimensionUnit.Size = new System.Drawing.Size(49, 17);
            this.ulblDimensionUnit.StyleSetName = "UnitLabel";
            this.ulblDimensionUnit.TabIndex = 25;
            this.ulblDimensionUnit.Text = "mm";

            // 
            // ugbxSupportData.uteDimB
            // 
            this.uteDimB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDimB.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.uteDimB.Location = new System.Drawing.Point(229, 56);
            this.uteDimB.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDimB.Name = "uteDimB";
            this.uteDimB.Size = new System.Drawing.Size(103, 24);
            this.uteDimB.TabIndex = 3;
            // 
            // ugbxSupportData.ulblSupportTypeNo
            // 
            this.ulblSupportTypeNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblSupportTypeNo.AutoSize = true;
            this.ulblSupportTypeNo.Location = new System.Drawing.Point(1, 2);
            this.ulblSupportTypeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSupportTypeNo.Name = "ulblSupportTypeNo";
            this.ulblSupportTypeNo.Size = new System.Drawing.Size(121, 23);
            this.ulblSupportTypeNo.StyleSetName = "EditorLabel";
            this.ulblSupportTypeNo.TabIndex = 23;
            this.ulblSupportTypeNo.Text = "Support Type No.";

            // 
            // ugbxSupportData.ulblVSVarReq
            // 
            this.ulblVSVarReq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblVSVarReq.AutoSize = true;
            this.ulblVSVarReq.Location = new System.Drawing.Point(1, 32);
            this.ulblVSVarReq.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSVarReq.Name = "ulblVSVarReq";
            this.ulblVSVarReq.Size = new System.Drawing.Size(121, 17);
            this.ulblVSVarReq.StyleSetName = "EditorLabel";
            this.ulblVSVarReq.TabIndex = 26;
            this.ulblVSVarReq.Text = "Variability Req.";
            // 
            // ugbxSupportData.ulblDimension
            // 
            this.ulblDimension.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDimension.AutoSize = true;
            this.ulblDimension.Location = new System.Drawing.Point(1, 59);
            this.ulblDimension.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDimension.Name = "ulblDimension";
            this.ulblDimension.Size = new System.Drawing.Size(121, 17);
            this.ulblDimension.StyleSetName = "EditorLabel";
            this.ulblDimension.TabIndex = 23;
            this.ulblDimension.Text = "Dimension A, B";

            // 
            // ugbxSupportData.uteVSVarReq
            // 
            this.uteVSVarReq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteVSVarReq.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.uteVSVarReq.Location = new System.Drawing.Point(124, 29);
            this.uteVSVarReq.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteVSVarReq.Name = "uteVSVarReq";
            this.uteVSVarReq.Size = new System.Drawing.Size(103, 24);
            this.uteVSVarReq.TabIndex = 1;
            // 
            // ugbxSupportData.uteDimA
            // 
            this.uteDimA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDimA.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.uteDimA.Location = new System.Drawing.Point(124, 56);
            this.uteDimA.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDimA.Name = "uteDimA";
            this.uteDimA.Size = new System.Drawing.Size(103, 24);
            this.uteDimA.TabIndex = 2;
            // 
            // ugbxSupportData.ulblVSVarReqUnit
            // 
            this.ulblVSVarReqUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblVSVarReqUnit.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ulblVSVarReqUnit.AutoSize = true;
            this.ulblVSVarReqUnit.Location = new System.Drawing.Point(229, 32);
            this.ulblVSVarReqUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSVarReqUnit.Name = "ulblVSVarReqUnit";
            this.ulblVSVarReqUnit.Size = new System.Drawing.Size(103, 17);
            this.ulblVSVarReqUnit.StyleSetName = "UnitLabel";
            this.ulblVSVarReqUnit.TabIndex = 28;
            this.ulblVSVarReqUnit.Text = "[%]";

            // 
            // ugbxSupportData.ulblElevationLooking
            // 
            this.ulblElevationLooking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblElevationLooking.AutoSize = true;
            this.ulblElevationLooking.Location = new System.Drawing.Point(1, 191);
            this.ulblElevationLooking.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblElevationLooking.Name = "ulblElevationLooking";
            this.ulblElevationLooking.Size = new System.Drawing.Size(121, 23);
            this.ulblElevationLooking.TabIndex = 30;
            this.ulblElevationLooking.Text = "Elevation Looking";
            // 
            // ugbxSupportData.uopsElevationLooking
            // 
            this.uopsElevationLooking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uopsElevationLooking.CheckedIndex = 4;
            this.tableLayoutPanel11.SetColumnSpan(this.uopsElevationLooking, 3);
            valueListItem1.DataValue = "South";
            valueListItem1.DisplayText = "South";
            valueListItem2.DataValue = "North";
            valueListItem2.DisplayText = "North";
            valueListItem3.DataValue = "West";
            valueListItem3.DisplayText = "West";
            valueListItem4.DataValue = "East";
            valueListItem4.DisplayText = "East";
            valueListItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem5.DataValue = "-";
            valueListItem5.DisplayText = "-";
            this.uopsElevationLooking.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uopsElevationLooking.ItemSpacingVertical = 3;
            this.uopsElevationLooking.Location = new System.Drawing.Point(124, 191);
            this.uopsElevationLooking.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uopsElevationLooking.Name = "uopsElevationLooking";
            this.uopsElevationLooking.Size = new System.Drawing.Size(259, 22);
            this.uopsElevationLooking.TabIndex = 11;
            this.uopsElevationLooking.Text = "-";

            // 
            // ugbxSupportData.ulblDummyPipeSize
            // 
            this.ulblDummyPipeSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDummyPipeSize.AutoSize = true;
            this.ulblDummyPipeSize.Location = new System.Drawing.Point(1, 164);
            this.ulblDummyPipeSize.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDummyPipeSize.Name = "ulblDummyPipeSize";
            this.ulblDummyPipeSize.Size = new System.Drawing.Size(121, 23);
            this.ulblDummyPipeSize.TabIndex = 30;
            this.ulblDummyPipeSize.Text = "Dummy Pipe Size";
            // 
            // ugbxSupportData.ucbeDummyPipeSizeType
            // 
            this.ucbeDummyPipeSizeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeDummyPipeSizeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucbeDummyPipeSizeType.Location = new System.Drawing.Point(124, 164);
            this.ucbeDummyPipeSizeType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbeDummyPipeSizeType.Name = "ucbeDummyPipeSizeType";
            this.ucbeDummyPipeSizeType.Size = new System.Drawing.Size(103, 24);
            this.ucbeDummyPipeSizeType.TabIndex = 9;
            // 
            // ugbxSupportData.ucbDummyPipeSize
            // 
            this.ucbDummyPipeSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.SetColumnSpan(this.ucbDummyPipeSize, 2);
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucbDummyPipeSize.DisplayLayout.Appearance = appearance64;
            this.ucbDummyPipeSize.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucbDummyPipeSize.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbDummyPipeSize.DisplayLayout.GroupByBox.Appearance = appearance65;
            appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbDummyPipeSize.DisplayLayout.GroupByBox.BandLabelAppearance = appearance66;
            this.ucbDummyPipeSize.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance67.BackColor2 = System.Drawing.SystemColors.Control;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbDummyPipeSize.DisplayLayout.GroupByBox.PromptAppearance = appearance67;
            this.ucbDummyPipeSize.DisplayLayout.MaxColScrollRegions = 1;
            this.ucbDummyPipeSize.DisplayLayout.MaxRowScrollRegions = 1;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucbDummyPipeSize.DisplayLayout.Override.ActiveCellAppearance = appearance68;
            appearance69.BackColor = System.Drawing.SystemColors.Highlight;
            appearance69.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucbDummyPipeSize.DisplayLayout.Override.ActiveRowAppearance = appearance69;
            this.ucbDummyPipeSize.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucbDummyPipeSize.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            this.ucbDummyPipeSize.DisplayLayout.Override.CardAreaAppearance = appearance70;
        }
    }
}
