namespace BELLANIX.JALBEVAN.DrawingApp
{
    partial class BOMSummaryForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BOMSummaryForm));
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._DrawingListForm_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._DrawingListForm_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._DrawingListForm_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.BOMSummaryForm_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpnlTop = new System.Windows.Forms.TableLayoutPanel();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ulblFormTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ugBOMSummary = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.ubtnRefresh = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.BOMSummaryForm_Fill_Panel.ClientArea.SuspendLayout();
            this.BOMSummaryForm_Fill_Panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBOMSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Top
            // 
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Top";
            this._DrawingListForm_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(662, 31);
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Bottom
            // 
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 381);
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Bottom";
            this._DrawingListForm_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(662, 8);
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Left
            // 
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Left";
            this._DrawingListForm_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 350);
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Right
            // 
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(654, 31);
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Right";
            this._DrawingListForm_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 350);
            // 
            // BOMSummaryForm_Fill_Panel
            // 
            // 
            // BOMSummaryForm_Fill_Panel.ClientArea
            // 
            this.BOMSummaryForm_Fill_Panel.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.BOMSummaryForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.BOMSummaryForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BOMSummaryForm_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.BOMSummaryForm_Fill_Panel.Name = "BOMSummaryForm_Fill_Panel";
            this.BOMSummaryForm_Fill_Panel.Size = new System.Drawing.Size(646, 350);
            this.BOMSummaryForm_Fill_Panel.TabIndex = 8;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tlpnlTop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ugBOMSummary, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(646, 350);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tlpnlTop
            // 
            this.tlpnlTop.ColumnCount = 5;
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlTop.Controls.Add(this.ubtnExportExcel, 3, 0);
            this.tlpnlTop.Controls.Add(this.ulblFormTitle, 0, 0);
            this.tlpnlTop.Controls.Add(this.ubtnRefresh, 1, 0);
            this.tlpnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlTop.Location = new System.Drawing.Point(0, 0);
            this.tlpnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlTop.Name = "tlpnlTop";
            this.tlpnlTop.RowCount = 1;
            this.tlpnlTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlTop.Size = new System.Drawing.Size(646, 28);
            this.inboxControlStyler1.SetStyleSettings(this.tlpnlTop, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tlpnlTop.TabIndex = 1;
            // 
            // ubtnExportExcel
            // 
            appearance3.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Export;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance3;
            this.ubtnExportExcel.Location = new System.Drawing.Point(543, 1);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(98, 26);
            this.ubtnExportExcel.TabIndex = 5;
            this.ubtnExportExcel.Text = "Export";
            // 
            // ulblFormTitle
            // 
            this.ulblFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblFormTitle.AutoSize = true;
            this.ulblFormTitle.Location = new System.Drawing.Point(3, 14);
            this.ulblFormTitle.Name = "ulblFormTitle";
            this.ulblFormTitle.Size = new System.Drawing.Size(434, 0);
            this.ulblFormTitle.TabIndex = 6;
            // 
            // ugBOMSummary
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBOMSummary.DisplayLayout.Appearance = appearance1;
            this.ugBOMSummary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBOMSummary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBOMSummary.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBOMSummary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugBOMSummary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBOMSummary.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugBOMSummary.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBOMSummary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBOMSummary.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBOMSummary.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ugBOMSummary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBOMSummary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ugBOMSummary.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBOMSummary.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugBOMSummary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ugBOMSummary.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBOMSummary.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance21.TextHAlignAsString = "Left";
            this.ugBOMSummary.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ugBOMSummary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugBOMSummary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ugBOMSummary.DisplayLayout.Override.RowAppearance = appearance8;
            this.ugBOMSummary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBOMSummary.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.ugBOMSummary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBOMSummary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBOMSummary.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugBOMSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugBOMSummary.Location = new System.Drawing.Point(3, 31);
            this.ugBOMSummary.Name = "ugBOMSummary";
            this.ugBOMSummary.Size = new System.Drawing.Size(640, 316);
            this.ugBOMSummary.TabIndex = 2;
            this.ugBOMSummary.Text = "ultraGrid1";
            // 
            // ubtnRefresh
            // 
            appearance30.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Refresh;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnRefresh.Appearance = appearance30;
            this.ubtnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnRefresh.Location = new System.Drawing.Point(441, 1);
            this.ubtnRefresh.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnRefresh.Name = "ubtnRefresh";
            this.ubtnRefresh.Size = new System.Drawing.Size(98, 26);
            this.ubtnRefresh.TabIndex = 4;
            this.ubtnRefresh.Text = "Refresh";
            // 
            // BOMSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 389);
            this.Controls.Add(this.BOMSummaryForm_Fill_Panel);
            this.Controls.Add(this._DrawingListForm_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._DrawingListForm_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._DrawingListForm_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._DrawingListForm_UltraFormManager_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BOMSummaryForm";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Text = "BOM Summary ";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.BOMSummaryForm_Fill_Panel.ClientArea.ResumeLayout(false);
            this.BOMSummaryForm_Fill_Panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpnlTop.ResumeLayout(false);
            this.tlpnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBOMSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.Misc.UltraPanel BOMSummaryForm_Fill_Panel;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpnlTop;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBOMSummary;
        private Infragistics.Win.Misc.UltraLabel ulblFormTitle;
        private Infragistics.Win.Misc.UltraButton ubtnRefresh;
    }
}
