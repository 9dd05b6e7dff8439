using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Documents.Excel;
using O2S.Components.PDFView4NET;
using O2S.Components.PDF4NET.PDFFile;
using BELLANIX.JALBEVAN.DrawingApp.Properties;


namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// Lays out the variable-spring, constant-spring and snubber panels. The size-number lists
        /// get the strings "0" through "22" here; Initialize replaces them with numbers.
        /// </summary>
        private void InitializeComponentPart2()
        {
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
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Prev");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Next");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Prev");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Next");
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
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            //
            // ucbeVSSizeNo
            //
            valueListItem1.DataValue = "0";
            valueListItem2.DataValue = "1";
            valueListItem3.DataValue = "2";
            valueListItem4.DataValue = "3";
            valueListItem5.DataValue = "4";
            valueListItem6.DataValue = "5";
            valueListItem7.DataValue = "6";
            valueListItem8.DataValue = "7";
            valueListItem9.DataValue = "8";
            valueListItem10.DataValue = "9";
            valueListItem11.DataValue = "10";
            valueListItem12.DataValue = "11";
            valueListItem13.DataValue = "12";
            valueListItem14.DataValue = "13";
            valueListItem15.DataValue = "14";
            valueListItem16.DataValue = "15";
            valueListItem17.DataValue = "16";
            valueListItem18.DataValue = "17";
            valueListItem19.DataValue = "18";
            valueListItem20.DataValue = "19";
            valueListItem21.DataValue = "20";
            valueListItem22.DataValue = "21";
            valueListItem23.DataValue = "22";
            ucbeVSSizeNo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23});
            this.ucbeVSSizeNo.Location = new System.Drawing.Point(102, 56);
            this.ucbeVSSizeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbeVSSizeNo.Name = "ucbeVSSizeNo";
            this.ucbeVSSizeNo.Size = new System.Drawing.Size(110, 24);
            this.ucbeVSSizeNo.TabIndex = 1;
            // 
            // ulblVSSizeNo
            // 
            this.ulblVSSizeNo.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblVSSizeNo.AutoSize = true;
            this.ulblVSSizeNo.Location = new System.Drawing.Point(1, 59);
            this.ulblVSSizeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSSizeNo.Name = "ulblVSSizeNo";
            this.ulblVSSizeNo.Size = new System.Drawing.Size(99, 17);
            this.ulblVSSizeNo.TabIndex = 23;
            this.ulblVSSizeNo.Text = "Size No.";
            // 
            // uteVSSpringRate
            // 
            this.uteVSSpringRate.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance55.TextHAlignAsString = "Right";
            this.uteVSSpringRate.Appearance = appearance55;
            this.uteVSSpringRate.Location = new System.Drawing.Point(102, 83);
            this.uteVSSpringRate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteVSSpringRate.Name = "uteVSSpringRate";
            this.uteVSSpringRate.ReadOnly = true;
            this.uteVSSpringRate.Size = new System.Drawing.Size(110, 24);
            this.uteVSSpringRate.TabIndex = 2;
            // 
            // ulblVSSpringRateUnit
            // 
            this.ulblVSSpringRateUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblVSSpringRateUnit.AutoSize = true;
            this.ulblVSSpringRateUnit.Location = new System.Drawing.Point(214, 86);
            this.ulblVSSpringRateUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSSpringRateUnit.Name = "ulblVSSpringRateUnit";
            this.ulblVSSpringRateUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblVSSpringRateUnit.TabIndex = 25;
            this.ulblVSSpringRateUnit.Text = "kgf/mm";
            // 
            // ulblVSVariability
            // 
            this.ulblVSVariability.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblVSVariability.AutoSize = true;
            this.ulblVSVariability.Location = new System.Drawing.Point(1, 113);
            this.ulblVSVariability.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSVariability.Name = "ulblVSVariability";
            this.ulblVSVariability.Size = new System.Drawing.Size(99, 17);
            this.ulblVSVariability.TabIndex = 23;
            this.ulblVSVariability.Text = "Variability";
            // 
            // uteVSVariability
            // 
            this.uteVSVariability.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance56.TextHAlignAsString = "Right";
            this.uteVSVariability.Appearance = appearance56;
            this.uteVSVariability.Location = new System.Drawing.Point(102, 110);
            this.uteVSVariability.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteVSVariability.Name = "uteVSVariability";
            this.uteVSVariability.ReadOnly = true;
            this.uteVSVariability.Size = new System.Drawing.Size(110, 24);
            this.uteVSVariability.TabIndex = 3;
            // 
            // ulblVSVariabilityUnit
            // 
            this.ulblVSVariabilityUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblVSVariabilityUnit.AutoSize = true;
            this.ulblVSVariabilityUnit.Location = new System.Drawing.Point(214, 113);
            this.ulblVSVariabilityUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSVariabilityUnit.Name = "ulblVSVariabilityUnit";
            this.ulblVSVariabilityUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblVSVariabilityUnit.TabIndex = 28;
            this.ulblVSVariabilityUnit.Text = "[%]";
            // 
            // ulblVariableSpring
            // 
            this.ulblVariableSpring.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblVariableSpring.AutoSize = true;
            this.tableLayoutPanel10.SetColumnSpan(this.ulblVariableSpring, 3);
            this.ulblVariableSpring.Location = new System.Drawing.Point(1, 5);
            this.ulblVariableSpring.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVariableSpring.Name = "ulblVariableSpring";
            this.ulblVariableSpring.Size = new System.Drawing.Size(280, 17);
            this.ulblVariableSpring.TabIndex = 23;
            this.ulblVariableSpring.Text = "Variable spring";
            // 
            // ulblVSSpringRate
            // 
            this.ulblVSSpringRate.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblVSSpringRate.AutoSize = true;
            this.ulblVSSpringRate.Location = new System.Drawing.Point(1, 86);
            this.ulblVSSpringRate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSSpringRate.Name = "ulblVSSpringRate";
            this.ulblVSSpringRate.Size = new System.Drawing.Size(99, 17);
            this.ulblVSSpringRate.TabIndex = 23;
            this.ulblVSSpringRate.Text = "Spring Rate";
            // 
            // ubtnAvailableVS
            // 
            appearance57.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Search;
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnAvailableVS.Appearance = appearance57;
            this.ubtnAvailableVS.Dock = System.Windows.Forms.DockStyle.Left;
            this.ubtnAvailableVS.Location = new System.Drawing.Point(214, 56);
            this.ubtnAvailableVS.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnAvailableVS.Name = "ubtnAvailableVS";
            this.ubtnAvailableVS.ShowFocusRect = false;
            this.ubtnAvailableVS.Size = new System.Drawing.Size(24, 23);
            this.ubtnAvailableVS.TabIndex = 29;
            this.ubtnAvailableVS.Text = "VS";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel15);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(282, 294);
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel15.Controls.Add(this.ucbCSTotalTravel, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.ulblCSTotalTravelUnit, 2, 1);
            this.tableLayoutPanel15.Controls.Add(this.ulblConstantSpring, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.ulblCSTotalTravel, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.ulblCSSizeNo, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.ucbeCSSizeNo, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.uteCSColdPoint, 1, 4);
            this.tableLayoutPanel15.Controls.Add(this.ulblCSColdPoint, 0, 4);
            this.tableLayoutPanel15.Controls.Add(this.ulblCSHotPoint, 0, 3);
            this.tableLayoutPanel15.Controls.Add(this.uteCSHotPoint, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.ubtnAvailableCS, 2, 2);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 6;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(282, 142);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel15, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel15.TabIndex = 26;
            // 
            // ucbCSTotalTravel
            // 
            this.ucbCSTotalTravel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            editorButton1.Key = "Prev";
            editorButton1.Text = "<";
            this.ucbCSTotalTravel.ButtonsLeft.Add(editorButton1);
            editorButton2.Key = "Next";
            editorButton2.Text = ">";
            this.ucbCSTotalTravel.ButtonsRight.Add(editorButton2);
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucbCSTotalTravel.DisplayLayout.Appearance = appearance59;
            this.ucbCSTotalTravel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucbCSTotalTravel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbCSTotalTravel.DisplayLayout.GroupByBox.Appearance = appearance58;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbCSTotalTravel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance60;
            this.ucbCSTotalTravel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance61.BackColor2 = System.Drawing.SystemColors.Control;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbCSTotalTravel.DisplayLayout.GroupByBox.PromptAppearance = appearance61;
            this.ucbCSTotalTravel.DisplayLayout.MaxColScrollRegions = 1;
            this.ucbCSTotalTravel.DisplayLayout.MaxRowScrollRegions = 1;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucbCSTotalTravel.DisplayLayout.Override.ActiveCellAppearance = appearance62;
            appearance63.BackColor = System.Drawing.SystemColors.Highlight;
            appearance63.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucbCSTotalTravel.DisplayLayout.Override.ActiveRowAppearance = appearance63;
            this.ucbCSTotalTravel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucbCSTotalTravel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            this.ucbCSTotalTravel.DisplayLayout.Override.CardAreaAppearance = appearance64;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucbCSTotalTravel.DisplayLayout.Override.CellAppearance = appearance65;
            this.ucbCSTotalTravel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucbCSTotalTravel.DisplayLayout.Override.CellPadding = 0;
            appearance66.BackColor = System.Drawing.SystemColors.Control;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbCSTotalTravel.DisplayLayout.Override.GroupByRowAppearance = appearance66;
            appearance67.TextHAlignAsString = "Left";
            this.ucbCSTotalTravel.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.ucbCSTotalTravel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucbCSTotalTravel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            this.ucbCSTotalTravel.DisplayLayout.Override.RowAppearance = appearance68;
            this.ucbCSTotalTravel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucbCSTotalTravel.DisplayLayout.Override.TemplateAddRowAppearance = appearance69;
            this.ucbCSTotalTravel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ucbCSTotalTravel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucbCSTotalTravel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucbCSTotalTravel.Location = new System.Drawing.Point(102, 29);
            this.ucbCSTotalTravel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbCSTotalTravel.Name = "ucbCSTotalTravel";
            this.ucbCSTotalTravel.Size = new System.Drawing.Size(110, 23);
            this.ucbCSTotalTravel.TabIndex = 29;
            // 
            // ulblCSTotalTravelUnit
            // 
            this.ulblCSTotalTravelUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblCSTotalTravelUnit.AutoSize = true;
            this.ulblCSTotalTravelUnit.Location = new System.Drawing.Point(214, 32);
            this.ulblCSTotalTravelUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblCSTotalTravelUnit.Name = "ulblCSTotalTravelUnit";
            this.ulblCSTotalTravelUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblCSTotalTravelUnit.TabIndex = 25;
            this.ulblCSTotalTravelUnit.Text = "[mm]";
            // 
            // ulblConstantSpring
            // 
            this.ulblConstantSpring.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblConstantSpring.AutoSize = true;
            this.tableLayoutPanel15.SetColumnSpan(this.ulblConstantSpring, 3);
            this.ulblConstantSpring.Location = new System.Drawing.Point(1, 5);
            this.ulblConstantSpring.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblConstantSpring.Name = "ulblConstantSpring";
            this.ulblConstantSpring.Size = new System.Drawing.Size(280, 17);
            this.ulblConstantSpring.TabIndex = 23;
            this.ulblConstantSpring.Text = "Constant spring";
            // 
            // ulblCSTotalTravel
            // 
            this.ulblCSTotalTravel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblCSTotalTravel.AutoSize = true;
            this.ulblCSTotalTravel.Location = new System.Drawing.Point(1, 32);
            this.ulblCSTotalTravel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblCSTotalTravel.Name = "ulblCSTotalTravel";
            this.ulblCSTotalTravel.Size = new System.Drawing.Size(99, 17);
            this.ulblCSTotalTravel.TabIndex = 23;
            this.ulblCSTotalTravel.Text = "Total Travel";
            // 
            // ulblCSSizeNo
            // 
            this.ulblCSSizeNo.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblCSSizeNo.AutoSize = true;
            this.ulblCSSizeNo.Location = new System.Drawing.Point(1, 59);
            this.ulblCSSizeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblCSSizeNo.Name = "ulblCSSizeNo";
            this.ulblCSSizeNo.Size = new System.Drawing.Size(99, 17);
            this.ulblCSSizeNo.TabIndex = 23;
            this.ulblCSSizeNo.Text = "CS Size No.";
            // 
            // ucbeCSSizeNo
            // 
            this.ucbeCSSizeNo.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            editorButton3.Key = "Prev";
            editorButton3.Text = "<";
            this.ucbeCSSizeNo.ButtonsLeft.Add(editorButton3);
            editorButton4.Key = "Next";
            editorButton4.Text = ">";
            this.ucbeCSSizeNo.ButtonsRight.Add(editorButton4);
            valueListItem24.DataValue = "0";
            valueListItem25.DataValue = "1";
            valueListItem26.DataValue = "2";
            valueListItem27.DataValue = "3";
            valueListItem28.DataValue = "4";
            valueListItem29.DataValue = "5";
            valueListItem30.DataValue = "6";
            valueListItem31.DataValue = "7";
            valueListItem32.DataValue = "8";
            valueListItem33.DataValue = "9";
            valueListItem34.DataValue = "10";
            valueListItem35.DataValue = "11";
            valueListItem36.DataValue = "12";
            valueListItem37.DataValue = "13";
            valueListItem38.DataValue = "14";
            valueListItem39.DataValue = "15";
            valueListItem40.DataValue = "16";
            valueListItem41.DataValue = "17";
            valueListItem42.DataValue = "18";
            valueListItem43.DataValue = "19";
            valueListItem44.DataValue = "20";
            valueListItem45.DataValue = "21";
            valueListItem46.DataValue = "22";
            this.ucbeCSSizeNo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40,
            valueListItem41,
            valueListItem42,
            valueListItem43,
            valueListItem44,
            valueListItem45,
            valueListItem46});
            this.ucbeCSSizeNo.Location = new System.Drawing.Point(102, 56);
            this.ucbeCSSizeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbeCSSizeNo.Name = "ucbeCSSizeNo";
            this.ucbeCSSizeNo.Size = new System.Drawing.Size(110, 24);
            this.ucbeCSSizeNo.TabIndex = 1;
            // 
            // uteCSColdPoint
            // 
            this.uteCSColdPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance70.TextHAlignAsString = "Right";
            this.uteCSColdPoint.Appearance = appearance70;
            this.uteCSColdPoint.Location = new System.Drawing.Point(102, 110);
            this.uteCSColdPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteCSColdPoint.Name = "uteCSColdPoint";
            this.uteCSColdPoint.ReadOnly = true;
            this.uteCSColdPoint.Size = new System.Drawing.Size(110, 24);
            this.uteCSColdPoint.TabIndex = 3;
            // 
            // ulblCSColdPoint
            // 
            this.ulblCSColdPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblCSColdPoint.AutoSize = true;
            this.ulblCSColdPoint.Location = new System.Drawing.Point(1, 113);
            this.ulblCSColdPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblCSColdPoint.Name = "ulblCSColdPoint";
            this.ulblCSColdPoint.Size = new System.Drawing.Size(99, 17);
            this.ulblCSColdPoint.TabIndex = 23;
            this.ulblCSColdPoint.Text = "Cold Point";
            // 
            // ulblCSHotPoint
            // 
            this.ulblCSHotPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblCSHotPoint.AutoSize = true;
            this.ulblCSHotPoint.Location = new System.Drawing.Point(1, 86);
            this.ulblCSHotPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblCSHotPoint.Name = "ulblCSHotPoint";
            this.ulblCSHotPoint.Size = new System.Drawing.Size(99, 17);
            this.ulblCSHotPoint.TabIndex = 23;
            this.ulblCSHotPoint.Text = "Hot Point";
            // 
            // uteCSHotPoint
            // 
            this.uteCSHotPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance71.TextHAlignAsString = "Right";
            this.uteCSHotPoint.Appearance = appearance71;
            this.uteCSHotPoint.Location = new System.Drawing.Point(102, 83);
            this.uteCSHotPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteCSHotPoint.Name = "uteCSHotPoint";
            this.uteCSHotPoint.ReadOnly = true;
            this.uteCSHotPoint.Size = new System.Drawing.Size(110, 24);
            this.uteCSHotPoint.TabIndex = 2;
            // 
            // ubtnAvailableCS
            // 
            appearance72.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Search;
            appearance72.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance72.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnAvailableCS.Appearance = appearance72;
            this.ubtnAvailableCS.Dock = System.Windows.Forms.DockStyle.Left;
            this.ubtnAvailableCS.Location = new System.Drawing.Point(214, 56);
            this.ubtnAvailableCS.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubtnAvailableCS.Name = "ubtnAvailableCS";
            this.ubtnAvailableCS.ShowFocusRect = false;
            this.ubtnAvailableCS.Size = new System.Drawing.Size(24, 23);
            this.ubtnAvailableCS.TabIndex = 26;
            this.ubtnAvailableCS.Text = "CS";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel14);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(282, 294);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 3;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel14.Controls.Add(this.ulblSNRatedStrokeUnit, 2, 2);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNRatedLoadUnit, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.uteSNRatedStroke, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.ulblSnubber, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.uteSNRatedLoad, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNRatedLoad, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNRatedStroke, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNDesignStroke, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.uteSNDesignStroke, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNDesignStrokeUnit, 2, 4);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNDesignLoad, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.uteSNDesignLoad, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNDesignLoadUnit, 2, 3);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNHotPoint, 0, 5);
            this.tableLayoutPanel14.Controls.Add(this.uteSNHotPoint, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNColdPoint, 0, 6);
            this.tableLayoutPanel14.Controls.Add(this.uteSNColdPoint, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNHotPointUnit, 2, 5);
            this.tableLayoutPanel14.Controls.Add(this.ulblSNColdPointUnit, 2, 6);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 8;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(282, 205);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel14, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel14.TabIndex = 26;
            // 
            // ulblSNRatedStrokeUnit
            // 
            this.ulblSNRatedStrokeUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNRatedStrokeUnit.AutoSize = true;
            this.ulblSNRatedStrokeUnit.Location = new System.Drawing.Point(214, 59);
            this.ulblSNRatedStrokeUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNRatedStrokeUnit.Name = "ulblSNRatedStrokeUnit";
            this.ulblSNRatedStrokeUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblSNRatedStrokeUnit.TabIndex = 25;
            this.ulblSNRatedStrokeUnit.Text = "mm";
            // 
            // ulblSNRatedLoadUnit
            // 
            this.ulblSNRatedLoadUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNRatedLoadUnit.AutoSize = true;
            this.ulblSNRatedLoadUnit.Location = new System.Drawing.Point(214, 32);
            this.ulblSNRatedLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNRatedLoadUnit.Name = "ulblSNRatedLoadUnit";
            this.ulblSNRatedLoadUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblSNRatedLoadUnit.TabIndex = 25;
            this.ulblSNRatedLoadUnit.Text = "kgf";
            // 
            // uteSNRatedStroke
            // 
            this.uteSNRatedStroke.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance73.TextHAlignAsString = "Right";
            this.uteSNRatedStroke.Appearance = appearance73;
            this.uteSNRatedStroke.Location = new System.Drawing.Point(102, 56);
            this.uteSNRatedStroke.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSNRatedStroke.Name = "uteSNRatedStroke";
            appearance74.ForeColor = System.Drawing.Color.DarkGray;
            appearance74.TextHAlignAsString = "Left";
            this.uteSNRatedStroke.NullTextAppearance = appearance74;
            this.uteSNRatedStroke.ReadOnly = true;
            this.uteSNRatedStroke.Size = new System.Drawing.Size(110, 24);
            this.uteSNRatedStroke.TabIndex = 1;
            // 
            // ulblSnubber
            // 
            this.ulblSnubber.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSnubber.AutoSize = true;
            this.tableLayoutPanel14.SetColumnSpan(this.ulblSnubber, 3);
            this.ulblSnubber.Location = new System.Drawing.Point(1, 5);
            this.ulblSnubber.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSnubber.Name = "ulblSnubber";
            this.ulblSnubber.Size = new System.Drawing.Size(280, 17);
            this.ulblSnubber.TabIndex = 23;
            this.ulblSnubber.Text = "Snubber";
            // 
            // uteSNRatedLoad
            // 
            this.uteSNRatedLoad.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance75.TextHAlignAsString = "Right";
            this.uteSNRatedLoad.Appearance = appearance75;
            this.uteSNRatedLoad.Location = new System.Drawing.Point(102, 29);
            this.uteSNRatedLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSNRatedLoad.Name = "uteSNRatedLoad";
            appearance76.ForeColor = System.Drawing.Color.DarkGray;
            appearance76.TextHAlignAsString = "Left";
            this.uteSNRatedLoad.NullTextAppearance = appearance76;
            this.uteSNRatedLoad.ReadOnly = true;
            this.uteSNRatedLoad.Size = new System.Drawing.Size(110, 24);
            this.uteSNRatedLoad.TabIndex = 0;
            // 
            // ulblSNRatedLoad
            // 
            this.ulblSNRatedLoad.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNRatedLoad.AutoSize = true;
            this.ulblSNRatedLoad.Location = new System.Drawing.Point(1, 32);
            this.ulblSNRatedLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNRatedLoad.Name = "ulblSNRatedLoad";
            this.ulblSNRatedLoad.Size = new System.Drawing.Size(99, 17);
            this.ulblSNRatedLoad.TabIndex = 23;
            this.ulblSNRatedLoad.Text = "Rated Load";
            // 
            // ulblSNRatedStroke
            // 
            this.ulblSNRatedStroke.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNRatedStroke.AutoSize = true;
            this.ulblSNRatedStroke.Location = new System.Drawing.Point(1, 59);
            this.ulblSNRatedStroke.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNRatedStroke.Name = "ulblSNRatedStroke";
            this.ulblSNRatedStroke.Size = new System.Drawing.Size(99, 17);
            this.ulblSNRatedStroke.TabIndex = 23;
            this.ulblSNRatedStroke.Text = "Rated Stroke";
            // 
            // ulblSNDesignStroke
            // 
            this.ulblSNDesignStroke.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNDesignStroke.AutoSize = true;
            this.ulblSNDesignStroke.Location = new System.Drawing.Point(1, 110);
            this.ulblSNDesignStroke.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNDesignStroke.Name = "ulblSNDesignStroke";
            this.ulblSNDesignStroke.Size = new System.Drawing.Size(99, 23);
            this.ulblSNDesignStroke.TabIndex = 23;
            this.ulblSNDesignStroke.Text = "Design Stroke";
            // 
            // uteSNDesignStroke
            // 
            this.uteSNDesignStroke.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance77.TextHAlignAsString = "Right";
            this.uteSNDesignStroke.Appearance = appearance77;
            this.uteSNDesignStroke.Location = new System.Drawing.Point(102, 110);
            this.uteSNDesignStroke.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSNDesignStroke.Name = "uteSNDesignStroke";
            appearance78.ForeColor = System.Drawing.Color.DarkGray;
            appearance78.TextHAlignAsString = "Left";
            this.uteSNDesignStroke.NullTextAppearance = appearance78;
            this.uteSNDesignStroke.ReadOnly = true;
            this.uteSNDesignStroke.Size = new System.Drawing.Size(110, 24);
            this.uteSNDesignStroke.TabIndex = 3;
            // 
            // ulblSNDesignStrokeUnit
            // 
            this.ulblSNDesignStrokeUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNDesignStrokeUnit.AutoSize = true;
            this.ulblSNDesignStrokeUnit.Location = new System.Drawing.Point(214, 113);
            this.ulblSNDesignStrokeUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNDesignStrokeUnit.Name = "ulblSNDesignStrokeUnit";
            this.ulblSNDesignStrokeUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblSNDesignStrokeUnit.TabIndex = 25;
            this.ulblSNDesignStrokeUnit.Text = "mm";
            // 
            // ulblSNDesignLoad
            // 
            this.ulblSNDesignLoad.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNDesignLoad.AutoSize = true;
            this.ulblSNDesignLoad.Location = new System.Drawing.Point(1, 86);
            this.ulblSNDesignLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNDesignLoad.Name = "ulblSNDesignLoad";
            this.ulblSNDesignLoad.Size = new System.Drawing.Size(99, 17);
            this.ulblSNDesignLoad.TabIndex = 23;
            this.ulblSNDesignLoad.Text = "Design Load";
            // 
            // uteSNDesignLoad
            // 
            this.uteSNDesignLoad.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance79.TextHAlignAsString = "Right";
            this.uteSNDesignLoad.Appearance = appearance79;
            this.uteSNDesignLoad.Location = new System.Drawing.Point(102, 83);
            this.uteSNDesignLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSNDesignLoad.Name = "uteSNDesignLoad";
            appearance80.ForeColor = System.Drawing.Color.DarkGray;
            appearance80.TextHAlignAsString = "Left";
            this.uteSNDesignLoad.NullTextAppearance = appearance80;
            this.uteSNDesignLoad.ReadOnly = true;
            this.uteSNDesignLoad.Size = new System.Drawing.Size(110, 24);
            this.uteSNDesignLoad.TabIndex = 2;
            // 
            // ulblSNDesignLoadUnit
            // 
            this.ulblSNDesignLoadUnit.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNDesignLoadUnit.AutoSize = true;
            this.ulblSNDesignLoadUnit.Location = new System.Drawing.Point(214, 86);
            this.ulblSNDesignLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNDesignLoadUnit.Name = "ulblSNDesignLoadUnit";
            this.ulblSNDesignLoadUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblSNDesignLoadUnit.TabIndex = 25;
            this.ulblSNDesignLoadUnit.Text = "kgf";
            // 
            // ulblSNHotPoint
            // 
            this.ulblSNHotPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNHotPoint.AutoSize = true;
            this.ulblSNHotPoint.Location = new System.Drawing.Point(1, 140);
            this.ulblSNHotPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNHotPoint.Name = "ulblSNHotPoint";
            this.ulblSNHotPoint.Size = new System.Drawing.Size(99, 17);
            this.ulblSNHotPoint.TabIndex = 23;
            this.ulblSNHotPoint.Text = "Hot Point";
            // 
            // uteSNHotPoint
            // 
            this.uteSNHotPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance81.TextHAlignAsString = "Right";
            this.uteSNHotPoint.Appearance = appearance81;
            this.uteSNHotPoint.Location = new System.Drawing.Point(102, 137);
            this.uteSNHotPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSNHotPoint.Name = "uteSNHotPoint";
            appearance82.ForeColor = System.Drawing.Color.DarkGray;
            appearance82.TextHAlignAsString = "Left";
            this.uteSNHotPoint.NullTextAppearance = appearance82;
            this.uteSNHotPoint.ReadOnly = true;
            this.uteSNHotPoint.Size = new System.Drawing.Size(110, 24);
            this.uteSNHotPoint.TabIndex = 4;
            // 
            // ulblSNColdPoint
            // 
            this.ulblSNColdPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ulblSNColdPoint.AutoSize = true;
            this.ulblSNColdPoint.Location = new System.Drawing.Point(1, 167);
            this.ulblSNColdPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSNColdPoint.Name = "ulblSNColdPoint";
            this.ulblSNColdPoint.Size = new System.Drawing.Size(99, 17);
            this.ulblSNColdPoint.TabIndex = 23;
            this.ulblSNColdPoint.Text = "Cold Point";
            // 
            // uteSNColdPoint
            // 
            this.uteSNColdPoint.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            appearance83.TextHAlignAsString = "Right";
            this.uteSNColdPoint.Appearance = appearance83;
            this.uteSNColdPoint.Location = new System.Drawing.Point(102, 164);
            this.uteSNColdPoint.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteSNColdPoint.Name = "uteSNColdPoint";
        }
    }
}
