/*
 * Lays out the offset fields, the pipe size, material, temperature and load inputs with their
 * units, the support tag and revision fields, the bottom-left tabs and the form's edge docking
 * areas.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BELLANIX.JALBEVAN;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;

using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;

using Appearance = Infragistics.Win.Appearance;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// The bottom-left tabs appear in the order they are passed to AddRange: Drawing info,
        /// Location plan, Units.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawingForm));
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            Appearance appearance38 = new Appearance();
            Appearance appearance39 = new Appearance();
            Appearance appearance40 = new Appearance();
            Appearance appearance41 = new Appearance();
            Appearance appearance42 = new Appearance();
            Appearance appearance43 = new Appearance();
            Appearance appearance44 = new Appearance();
            Appearance appearance45 = new Appearance();
            Appearance appearance46 = new Appearance();
            Appearance appearance48 = new Appearance();
            Appearance appearance49 = new Appearance();
            Appearance appearance50 = new Appearance();
            Appearance appearance51 = new Appearance();
            Appearance appearance52 = new Appearance();
            Appearance appearance53 = new Appearance();
            Appearance appearance54 = new Appearance();
            Appearance appearance55 = new Appearance();
            Appearance appearance56 = new Appearance();
            Appearance appearance57 = new Appearance();
            Appearance appearance58 = new Appearance();
            Appearance appearance59 = new Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlOffset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpnlOffset.Size = new System.Drawing.Size(73, 242);
            this.inboxControlStyler1.SetStyleSettings(this.tlpnlOffset, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlOffset.TabIndex = 23;
            // 
            // upnlOffset.ClientArea
            // 
            this.upnlOffset.ClientArea.Controls.Add(this.ulblOffsetUnit);
            this.upnlOffset.ClientArea.Controls.Add(this.ulblOffset);
            this.upnlOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upnlOffset.Location = new System.Drawing.Point(1, 2);
            this.upnlOffset.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.upnlOffset.Name = "upnlOffset";
            this.tlpnlOffset.SetRowSpan(this.upnlOffset, 2);
            this.upnlOffset.Size = new System.Drawing.Size(71, 68);
            this.upnlOffset.TabIndex = 1;
            // 
            // ulblOffsetUnit
            // 
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.ulblOffsetUnit.Appearance = appearance25;
            this.ulblOffsetUnit.AutoSize = true;
            this.ulblOffsetUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ulblOffsetUnit.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblOffsetUnit.Location = new System.Drawing.Point(0, 47);
            this.ulblOffsetUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblOffsetUnit.Name = "ulblOffsetUnit";
            this.ulblOffsetUnit.Padding = new System.Drawing.Size(2, 2);
            this.ulblOffsetUnit.Size = new System.Drawing.Size(71, 21);
            this.ulblOffsetUnit.TabIndex = 0;
            this.ulblOffsetUnit.Text = "mm";
            // 
            // ulblOffset
            // 
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ulblOffset.Appearance = appearance26;
            this.ulblOffset.AutoSize = true;
            this.ulblOffset.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ulblOffset.Location = new System.Drawing.Point(9, 17);
            this.ulblOffset.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblOffset.Name = "ulblOffset";
            this.ulblOffset.Padding = new System.Drawing.Size(2, 2);
            this.ulblOffset.Size = new System.Drawing.Size(54, 21);
            this.ulblOffset.TabIndex = 0;
            this.ulblOffset.Text = InputKey_Offset;
            // 
            // uteOffset_S
            // 
            this.uteOffset_S.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.TextHAlignAsString = "Right";
            this.uteOffset_S.Appearance = appearance27;
            this.uteOffset_S.Location = new System.Drawing.Point(1, 128);
            this.uteOffset_S.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteOffset_S.Name = "uteOffset_S";
            this.uteOffset_S.Size = new System.Drawing.Size(71, 24);
            this.uteOffset_S.TabIndex = 12;
            // 
            // uteOffset_N
            // 
            this.uteOffset_N.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.TextHAlignAsString = "Right";
            this.uteOffset_N.Appearance = appearance28;
            this.uteOffset_N.Location = new System.Drawing.Point(1, 155);
            this.uteOffset_N.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteOffset_N.Name = "uteOffset_N";
            this.uteOffset_N.Size = new System.Drawing.Size(71, 24);
            this.uteOffset_N.TabIndex = 16;
            // 
            // uteOffset_W
            // 
            this.uteOffset_W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.TextHAlignAsString = "Right";
            this.uteOffset_W.Appearance = appearance29;
            this.uteOffset_W.Location = new System.Drawing.Point(1, 182);
            this.uteOffset_W.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteOffset_W.Name = "uteOffset_W";
            this.uteOffset_W.Size = new System.Drawing.Size(71, 24);
            this.uteOffset_W.TabIndex = 20;
            // 
            // uteOffset_E
            // 
            this.uteOffset_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.TextHAlignAsString = "Right";
            this.uteOffset_E.Appearance = appearance30;
            this.uteOffset_E.Location = new System.Drawing.Point(1, 209);
            this.uteOffset_E.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteOffset_E.Name = "uteOffset_E";
            this.uteOffset_E.Size = new System.Drawing.Size(71, 24);
            this.uteOffset_E.TabIndex = 23;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.Controls.Add(this.uteHydroTestLoad, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.ulblHydroTestLoad, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.uteDgnTemp, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.ulblDgnTemp, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.ulblInsulThk, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.ulblPipeSize, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.uteInsulThk, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.ucbePipeSizeType, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.ulblOD, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.uteOutDiameter, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ulblODUnit, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.ulblInsulThkUnit, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.ulblDgnTempUnit, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.ulblHydroTestLoadUnit, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.ucbPipeSize, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(7, 23);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 9;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(384, 175);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel5, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // uteHydroTestLoad
            // 
            this.uteHydroTestLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.TextHAlignAsString = "Right";
            this.uteHydroTestLoad.Appearance = appearance31;
            this.uteHydroTestLoad.Location = new System.Drawing.Point(120, 137);
            this.uteHydroTestLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteHydroTestLoad.Name = "uteHydroTestLoad";
            this.uteHydroTestLoad.Size = new System.Drawing.Size(106, 24);
            this.uteHydroTestLoad.TabIndex = 6;
            // 
            // ulblHydroTestLoad
            // 
            this.ulblHydroTestLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblHydroTestLoad.AutoSize = true;
            this.ulblHydroTestLoad.Location = new System.Drawing.Point(1, 137);
            this.ulblHydroTestLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblHydroTestLoad.Name = "ulblHydroTestLoad";
            this.ulblHydroTestLoad.Size = new System.Drawing.Size(117, 23);
            this.ulblHydroTestLoad.TabIndex = 20;
            this.ulblHydroTestLoad.Text = "Hydro Test Load";
            // 
            // uteDgnTemp
            // 
            this.uteDgnTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance32.TextHAlignAsString = "Right";
            this.uteDgnTemp.Appearance = appearance32;
            this.uteDgnTemp.Location = new System.Drawing.Point(120, 110);
            this.uteDgnTemp.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteDgnTemp.Name = "uteDgnTemp";
            this.uteDgnTemp.Size = new System.Drawing.Size(106, 24);
            this.uteDgnTemp.TabIndex = 5;
            // 
            // ulblDgnTemp
            // 
            this.ulblDgnTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDgnTemp.AutoSize = true;
            this.ulblDgnTemp.Location = new System.Drawing.Point(1, 113);
            this.ulblDgnTemp.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDgnTemp.Name = "ulblDgnTemp";
            this.ulblDgnTemp.Size = new System.Drawing.Size(117, 17);
            this.ulblDgnTemp.TabIndex = 9;
            this.ulblDgnTemp.Text = "Dgn. Temp.";
            // 
            // ulblInsulThk
            // 
            this.ulblInsulThk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblInsulThk.AutoSize = true;
            this.ulblInsulThk.Location = new System.Drawing.Point(1, 86);
            this.ulblInsulThk.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblInsulThk.Name = "ulblInsulThk";
            this.ulblInsulThk.Size = new System.Drawing.Size(117, 17);
            this.ulblInsulThk.TabIndex = 17;
            this.ulblInsulThk.Text = "Insul. Thk.";
            // 
            // ulblPipeSize
            // 
            this.ulblPipeSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblPipeSize.AutoSize = true;
            this.ulblPipeSize.Location = new System.Drawing.Point(1, 5);
            this.ulblPipeSize.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblPipeSize.Name = "ulblPipeSize";
            this.ulblPipeSize.Size = new System.Drawing.Size(117, 17);
            this.ulblPipeSize.TabIndex = 11;
            this.ulblPipeSize.Text = "Pipe Size";
            // 
            // uteInsulThk
            // 
            this.uteInsulThk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.TextHAlignAsString = "Right";
            this.uteInsulThk.Appearance = appearance33;
            this.uteInsulThk.Location = new System.Drawing.Point(120, 83);
            this.uteInsulThk.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteInsulThk.Name = "uteInsulThk";
            this.uteInsulThk.Size = new System.Drawing.Size(106, 24);
            this.uteInsulThk.TabIndex = 4;
            // 
            // ucbePipeSizeType
            // 
            this.ucbePipeSizeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbePipeSizeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucbePipeSizeType.Location = new System.Drawing.Point(120, 2);
            this.ucbePipeSizeType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbePipeSizeType.Name = "ucbePipeSizeType";
            this.ucbePipeSizeType.Size = new System.Drawing.Size(106, 24);
            this.ucbePipeSizeType.TabIndex = 0;
            // 
            // ulblOD
            // 
            this.ulblOD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblOD.AutoSize = true;
            this.ulblOD.Location = new System.Drawing.Point(1, 32);
            this.ulblOD.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblOD.Name = "ulblOD";
            this.ulblOD.Size = new System.Drawing.Size(117, 17);
            this.ulblOD.TabIndex = 15;
            this.ulblOD.Text = "O.D.";
            // 
            // uteOutDiameter
            // 
            this.uteOutDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance34.TextHAlignAsString = "Right";
            this.uteOutDiameter.Appearance = appearance34;
            this.uteOutDiameter.Enabled = false;
            this.uteOutDiameter.Location = new System.Drawing.Point(120, 29);
            this.uteOutDiameter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteOutDiameter.Name = "uteOutDiameter";
            this.uteOutDiameter.Size = new System.Drawing.Size(106, 24);
            this.uteOutDiameter.TabIndex = 2;
            // 
            // ulblODUnit
            // 
            this.ulblODUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblODUnit.AutoSize = true;
            this.ulblODUnit.Location = new System.Drawing.Point(228, 32);
            this.ulblODUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblODUnit.Name = "ulblODUnit";
            this.ulblODUnit.Size = new System.Drawing.Size(106, 17);
            this.ulblODUnit.TabIndex = 15;
            this.ulblODUnit.Text = "[mm]";
            // 
            // ulblInsulThkUnit
            // 
            this.ulblInsulThkUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblInsulThkUnit.AutoSize = true;
            this.ulblInsulThkUnit.Location = new System.Drawing.Point(228, 86);
            this.ulblInsulThkUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblInsulThkUnit.Name = "ulblInsulThkUnit";
            this.ulblInsulThkUnit.Size = new System.Drawing.Size(106, 17);
            this.ulblInsulThkUnit.TabIndex = 19;
            this.ulblInsulThkUnit.Text = "mm";
            // 
            // ulblDgnTempUnit
            // 
            this.ulblDgnTempUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblDgnTempUnit.AutoSize = true;
            this.ulblDgnTempUnit.Location = new System.Drawing.Point(228, 113);
            this.ulblDgnTempUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblDgnTempUnit.Name = "ulblDgnTempUnit";
            this.ulblDgnTempUnit.Size = new System.Drawing.Size(106, 17);
            this.ulblDgnTempUnit.TabIndex = 16;
            this.ulblDgnTempUnit.Text = "°C";
            // 
            // ulblHydroTestLoadUnit
            // 
            this.ulblHydroTestLoadUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblHydroTestLoadUnit.AutoSize = true;
            this.ulblHydroTestLoadUnit.Location = new System.Drawing.Point(228, 140);
            this.ulblHydroTestLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblHydroTestLoadUnit.Name = "ulblHydroTestLoadUnit";
            this.ulblHydroTestLoadUnit.Size = new System.Drawing.Size(106, 17);
            this.ulblHydroTestLoadUnit.TabIndex = 22;
            this.ulblHydroTestLoadUnit.Text = "kgf";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel5.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.ulblPipeMatlSpec, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucbPipeMatlSpec, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucbePipeMatlType, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 54);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(384, 27);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // ulblPipeMatlSpec
            // 
            this.ulblPipeMatlSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblPipeMatlSpec.AutoSize = true;
            this.ulblPipeMatlSpec.Location = new System.Drawing.Point(1, 5);
            this.ulblPipeMatlSpec.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblPipeMatlSpec.Name = "ulblPipeMatlSpec";
            this.ulblPipeMatlSpec.Size = new System.Drawing.Size(117, 17);
            this.ulblPipeMatlSpec.TabIndex = 15;
            this.ulblPipeMatlSpec.Text = "Pipe Matl Spec";
            // 
            // ucbPipeMatlSpec
            // 
            this.ucbPipeMatlSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            editorButton3.Text = "..";
            this.ucbPipeMatlSpec.ButtonsRight.Add(editorButton3);
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucbPipeMatlSpec.DisplayLayout.Appearance = appearance35;
            this.ucbPipeMatlSpec.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucbPipeMatlSpec.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbPipeMatlSpec.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbPipeMatlSpec.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.ucbPipeMatlSpec.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbPipeMatlSpec.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.ucbPipeMatlSpec.DisplayLayout.MaxColScrollRegions = 1;
            this.ucbPipeMatlSpec.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucbPipeMatlSpec.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucbPipeMatlSpec.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.ucbPipeMatlSpec.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucbPipeMatlSpec.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ucbPipeMatlSpec.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucbPipeMatlSpec.DisplayLayout.Override.CellAppearance = appearance42;
            this.ucbPipeMatlSpec.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ucbPipeMatlSpec.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbPipeMatlSpec.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.ucbPipeMatlSpec.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ucbPipeMatlSpec.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucbPipeMatlSpec.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ucbPipeMatlSpec.DisplayLayout.Override.RowAppearance = appearance45;
            this.ucbPipeMatlSpec.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucbPipeMatlSpec.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ucbPipeMatlSpec.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucbPipeMatlSpec.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucbPipeMatlSpec.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucbPipeMatlSpec.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucbPipeMatlSpec.Location = new System.Drawing.Point(120, 2);
            this.ucbPipeMatlSpec.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbPipeMatlSpec.Name = "ucbPipeMatlSpec";
            this.ucbPipeMatlSpec.Size = new System.Drawing.Size(157, 23);
            this.ucbPipeMatlSpec.TabIndex = 4;
            // 
            // ucbePipeMatlType
            // 
            this.ucbePipeMatlType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbePipeMatlType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucbePipeMatlType.Location = new System.Drawing.Point(279, 2);
            this.ucbePipeMatlType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbePipeMatlType.Name = "ucbePipeMatlType";
            this.ucbePipeMatlType.Size = new System.Drawing.Size(104, 24);
            this.ucbePipeMatlType.TabIndex = 5;
            // 
            // ucbPipeSize
            // 
            this.ucbPipeSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.SetColumnSpan(this.ucbPipeSize, 2);
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucbPipeSize.DisplayLayout.Appearance = appearance48;
            this.ucbPipeSize.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucbPipeSize.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbPipeSize.DisplayLayout.GroupByBox.Appearance = appearance49;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbPipeSize.DisplayLayout.GroupByBox.BandLabelAppearance = appearance50;
            this.ucbPipeSize.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance51.BackColor2 = System.Drawing.SystemColors.Control;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucbPipeSize.DisplayLayout.GroupByBox.PromptAppearance = appearance51;
            this.ucbPipeSize.DisplayLayout.MaxColScrollRegions = 1;
            this.ucbPipeSize.DisplayLayout.MaxRowScrollRegions = 1;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucbPipeSize.DisplayLayout.Override.ActiveCellAppearance = appearance52;
            appearance53.BackColor = System.Drawing.SystemColors.Highlight;
            appearance53.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucbPipeSize.DisplayLayout.Override.ActiveRowAppearance = appearance53;
            this.ucbPipeSize.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucbPipeSize.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            this.ucbPipeSize.DisplayLayout.Override.CardAreaAppearance = appearance54;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            appearance55.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucbPipeSize.DisplayLayout.Override.CellAppearance = appearance55;
            this.ucbPipeSize.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ucbPipeSize.DisplayLayout.Override.CellPadding = 0;
            appearance56.BackColor = System.Drawing.SystemColors.Control;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            this.ucbPipeSize.DisplayLayout.Override.GroupByRowAppearance = appearance56;
            appearance57.TextHAlignAsString = "Left";
            this.ucbPipeSize.DisplayLayout.Override.HeaderAppearance = appearance57;
            this.ucbPipeSize.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucbPipeSize.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            this.ucbPipeSize.DisplayLayout.Override.RowAppearance = appearance58;
            this.ucbPipeSize.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucbPipeSize.DisplayLayout.Override.TemplateAddRowAppearance = appearance59;
            this.ucbPipeSize.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucbPipeSize.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucbPipeSize.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucbPipeSize.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucbPipeSize.Location = new System.Drawing.Point(228, 2);
            this.ucbPipeSize.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbPipeSize.Name = "ucbPipeSize";
            this.ucbPipeSize.Size = new System.Drawing.Size(155, 23);
            this.ucbPipeSize.TabIndex = 1;
            // 
            // ugbxSupportDivision
            // 
            this.ugbxSupportDivision.ContentPadding.Bottom = 4;
            this.ugbxSupportDivision.ContentPadding.Left = 4;
            this.ugbxSupportDivision.ContentPadding.Right = 4;
            this.ugbxSupportDivision.ContentPadding.Top = 4;
            this.ugbxSupportDivision.Controls.Add(this.tableLayoutPanel4);
            this.ugbxSupportDivision.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbxSupportDivision.Location = new System.Drawing.Point(0, 0);
            this.ugbxSupportDivision.Name = "ugbxSupportDivision";
            this.ugbxSupportDivision.Size = new System.Drawing.Size(398, 90);
            this.ugbxSupportDivision.TabIndex = 0;
            this.ugbxSupportDivision.Text = "Support division";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.Controls.Add(this.uteRevNo, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ulblRevNo, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.uteTagNo, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.ulblSupportTagNo, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(7, 23);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(384, 60);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel4, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // uteRevNo
            // 
            this.uteRevNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteRevNo.Location = new System.Drawing.Point(120, 29);
            this.uteRevNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteRevNo.Name = "uteRevNo";
            this.uteRevNo.Size = new System.Drawing.Size(263, 24);
            this.uteRevNo.TabIndex = 1;
            // 
            // ulblRevNo
            // 
            this.ulblRevNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblRevNo.AutoSize = true;
            this.ulblRevNo.Location = new System.Drawing.Point(1, 32);
            this.ulblRevNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblRevNo.Name = "ulblRevNo";
            this.ulblRevNo.Size = new System.Drawing.Size(117, 17);
            this.ulblRevNo.TabIndex = 7;
            this.ulblRevNo.Text = "Rev. No.";
            // 
            // uteTagNo
            // 
            this.uteTagNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteTagNo.Location = new System.Drawing.Point(120, 2);
            this.uteTagNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteTagNo.Name = "uteTagNo";
            this.uteTagNo.Size = new System.Drawing.Size(263, 24);
            this.uteTagNo.TabIndex = 0;
            // 
            // ulblSupportTagNo
            // 
            this.ulblSupportTagNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblSupportTagNo.AutoSize = true;
            this.ulblSupportTagNo.Location = new System.Drawing.Point(1, 2);
            this.ulblSupportTagNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblSupportTagNo.Name = "ulblSupportTagNo";
            this.ulblSupportTagNo.Size = new System.Drawing.Size(117, 23);
            this.ulblSupportTagNo.TabIndex = 1;
            this.ulblSupportTagNo.Text = "Support Tag No.";
            // 
            // utcLeftBottom
            // 
            this.utcLeftBottom.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcLeftBottom.Controls.Add(this.utpcLocationPlan);
            this.utcLeftBottom.Controls.Add(this.utpcUnits);
            this.utcLeftBottom.Controls.Add(this.utpcDrawingInfo);
            this.utcLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.utcLeftBottom.Location = new System.Drawing.Point(0, 733);
            this.utcLeftBottom.Name = "utcLeftBottom";
            this.utcLeftBottom.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcLeftBottom.Size = new System.Drawing.Size(419, 282);
            this.utcLeftBottom.TabIndex = 1;
            this.utcLeftBottom.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            UltraTab3.Key = "DrawingInfo";
            UltraTab3.TabPage = this.utpcDrawingInfo;
            UltraTab3.Text = "Drawing info.";
            UltraTab1.Key = "LocationPlan";
            UltraTab1.TabPage = this.utpcLocationPlan;
            UltraTab1.Text = "Location plan";
            UltraTab2.Key = "Units";
            UltraTab2.TabPage = this.utpcUnits;
            UltraTab2.Text = "Units";
            this.utcLeftBottom.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab3,
            UltraTab1,
            UltraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(415, 255);
            // 
            // _SupportDrawingForm_UltraFormManager_Dock_Area_Left
            // 
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 9;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 39);
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.Name = "_SupportDrawingForm_UltraFormManager_Dock_Area_Left";
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(9, 1056);
            // 
            // _SupportDrawingForm_UltraFormManager_Dock_Area_Right
            // 
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 9;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1230, 39);
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.Name = "_SupportDrawingForm_UltraFormManager_Dock_Area_Right";
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(9, 1056);
            // 
            // _SupportDrawingForm_UltraFormManager_Dock_Area_Top
            // 
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.Name = "_SupportDrawingForm_UltraFormManager_Dock_Area_Top";
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1239, 39);
            // 
            // _SupportDrawingForm_UltraFormManager_Dock_Area_Bottom
            // 
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 9;
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 1095);
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.Name = "_SupportDrawingForm_UltraFormManager_Dock_Area_Bottom";
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1239, 9);
            // 
            // DrawingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1239, 1104);
            this.Controls.Add(this.SupportDrawingForm_Fill_Panel);
            this.Controls.Add(this._SupportDrawingForm_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._SupportDrawingForm_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._SupportDrawingForm_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DrawingForm";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
        }
    }
}
