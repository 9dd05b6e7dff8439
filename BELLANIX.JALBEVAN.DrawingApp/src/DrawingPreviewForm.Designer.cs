namespace BELLANIX.JALBEVAN.DrawingApp
{
    partial class DrawingPreviewForm
    {
        private System.ComponentModel.IContainer components;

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
            O2S.Components.PDFView4NET.PDFXMPMetadata pdfxmpMetadata1 = new O2S.Components.PDFView4NET.PDFXMPMetadata();
            this.pdfDrawingPreview = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPanScan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscboZoom = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomDynamic = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomMarquee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnZoomActualSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnZoomFitVisible = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomFitWidth = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomFitHeight = new System.Windows.Forms.ToolStripButton();
            this.uteLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnReloadCatalogData = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pdfPageView1 = new O2S.Components.PDFView4NET.PDFPageView();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocation)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pdfDrawingPreview
            // 
            this.pdfDrawingPreview.FilePath = "";
            pdfxmpMetadata1.XMPMetadata = "";
            this.pdfDrawingPreview.Metadata = pdfxmpMetadata1;
            this.pdfDrawingPreview.PageLayout = O2S.Components.PDFView4NET.PDFPageLayout.SinglePage;
            this.pdfDrawingPreview.PageMode = O2S.Components.PDFView4NET.PDFPageMode.UseNone;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1051, 735);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 453F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.uteLocation, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ubtnReloadCatalogData, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1045, 26);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSaveAs,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnPanScan,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.tscboZoom,
            this.tsbtnZoomIn,
            this.tsbtnZoomOut,
            this.tsbtnZoomDynamic,
            this.tsbtnZoomMarquee,
            this.toolStripSeparator3,
            this.tsbtnZoomActualSize,
            this.toolStripSeparator4,
            this.tsbtnZoomFitVisible,
            this.tsbtnZoomFitWidth,
            this.tsbtnZoomFitHeight});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(453, 28);
            this.inboxControlStyler1.SetStyleSettings(this.toolStrip1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnSaveAs
            // 
            this.tsbtnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveAs.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.SaveAs16;
            this.tsbtnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveAs.Name = "tsbtnSaveAs";
            this.tsbtnSaveAs.Size = new System.Drawing.Size(23, 25);
            this.tsbtnSaveAs.Text = "Save as";
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPrint.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.FilePrint16;
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(23, 25);
            this.tsbtnPrint.Text = "Print";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbtnPanScan
            // 
            this.tsbtnPanScan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPanScan.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Hand16;
            this.tsbtnPanScan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPanScan.Name = "tsbtnPanScan";
            this.tsbtnPanScan.Size = new System.Drawing.Size(23, 25);
            this.tsbtnPanScan.Text = "Pan/Scan";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(50, 25);
            this.toolStripLabel1.Text = "Zoom : ";
            // 
            // tscboZoom
            // 
            this.tscboZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscboZoom.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100",
            "125",
            "150",
            "200",
            "400",
            "800",
            "1600",
            "3200"});
            this.tscboZoom.Name = "tscboZoom";
            this.tscboZoom.Size = new System.Drawing.Size(121, 28);
            // 
            // tsbtnZoomIn
            // 
            this.tsbtnZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomIn.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZOOMIN16;
            this.tsbtnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomIn.Name = "tsbtnZoomIn";
            this.tsbtnZoomIn.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomIn.Text = "Zoom in";
            // 
            // tsbtnZoomOut
            // 
            this.tsbtnZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomOut.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomOut16;
            this.tsbtnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomOut.Name = "tsbtnZoomOut";
            this.tsbtnZoomOut.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomOut.Text = "Zoom Out";
            this.tsbtnZoomOut.ToolTipText = "Zoom out";
            // 
            // tsbtnZoomDynamic
            // 
            this.tsbtnZoomDynamic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomDynamic.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomDynamic16;
            this.tsbtnZoomDynamic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomDynamic.Name = "tsbtnZoomDynamic";
            this.tsbtnZoomDynamic.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomDynamic.Text = "Dynamic zoom";
            // 
            // tsbtnZoomMarquee
            // 
            this.tsbtnZoomMarquee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomMarquee.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomMarquee16;
            this.tsbtnZoomMarquee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomMarquee.Name = "tsbtnZoomMarquee";
            this.tsbtnZoomMarquee.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomMarquee.Text = "Marquee zoom";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbtnZoomActualSize
            // 
            this.tsbtnZoomActualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomActualSize.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomActualSize16;
            this.tsbtnZoomActualSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomActualSize.Name = "tsbtnZoomActualSize";
            this.tsbtnZoomActualSize.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomActualSize.Text = "Actual size";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbtnZoomFitVisible
            // 
            this.tsbtnZoomFitVisible.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomFitVisible.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomFitVisible16;
            this.tsbtnZoomFitVisible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomFitVisible.Name = "tsbtnZoomFitVisible";
            this.tsbtnZoomFitVisible.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomFitVisible.Text = "Fit visible";
            // 
            // tsbtnZoomFitWidth
            // 
            this.tsbtnZoomFitWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomFitWidth.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomFitWidth16;
            this.tsbtnZoomFitWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomFitWidth.Name = "tsbtnZoomFitWidth";
            this.tsbtnZoomFitWidth.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomFitWidth.Text = "Fit width";
            // 
            // tsbtnZoomFitHeight
            // 
            this.tsbtnZoomFitHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomFitHeight.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.ZoomFitHeight16;
            this.tsbtnZoomFitHeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomFitHeight.Name = "tsbtnZoomFitHeight";
            this.tsbtnZoomFitHeight.Size = new System.Drawing.Size(23, 25);
            this.tsbtnZoomFitHeight.Text = "Fit height";
            // 
            // uteLocation
            // 
            this.uteLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uteLocation.Location = new System.Drawing.Point(456, 3);
            this.uteLocation.Name = "uteLocation";
            this.uteLocation.Size = new System.Drawing.Size(205, 21);
            this.uteLocation.TabIndex = 5;
            this.uteLocation.Visible = false;
            // 
            // ubtnReloadCatalogData
            // 
            this.ubtnReloadCatalogData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnReloadCatalogData.Location = new System.Drawing.Point(665, 2);
            this.ubtnReloadCatalogData.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnReloadCatalogData.Name = "ubtnReloadCatalogData";
            this.ubtnReloadCatalogData.Size = new System.Drawing.Size(138, 23);
            this.ubtnReloadCatalogData.TabIndex = 6;
            this.ubtnReloadCatalogData.Text = "Reload Catalog Data";
            this.ubtnReloadCatalogData.Visible = false;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pdfPageView1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(3, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1045, 697);
            this.ultraPanel1.TabIndex = 3;
            // 
            // pdfPageView1
            // 
            this.pdfPageView1.AutoScroll = true;
            this.pdfPageView1.DefaultEllipseAnnotationBorderWidth = 1D;
            this.pdfPageView1.DefaultInkAnnotationWidth = 1D;
            this.pdfPageView1.DefaultRectangleAnnotationBorderWidth = 1D;
            this.pdfPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfPageView1.Document = this.pdfDrawingPreview;
            this.pdfPageView1.DownscaleLargeImages = false;
            this.pdfPageView1.EnableRepeatedKeys = false;
            this.pdfPageView1.Location = new System.Drawing.Point(0, 0);
            this.pdfPageView1.Name = "pdfPageView1";
            this.pdfPageView1.PageNumber = 0;
            this.pdfPageView1.RenderingProgressColor = System.Drawing.Color.Empty;
            this.pdfPageView1.RequiredFormFieldHighlightColor = System.Drawing.Color.Empty;
            this.pdfPageView1.ScrollPosition = new System.Drawing.Point(0, 0);
            this.pdfPageView1.Size = new System.Drawing.Size(1045, 697);
            this.pdfPageView1.SubstituteFonts = null;
            this.pdfPageView1.TabIndex = 2;
            this.pdfPageView1.Visible = false;
            this.pdfPageView1.WorkMode = O2S.Components.PDFView4NET.UserInteractiveWorkMode.None;
            this.pdfPageView1.Zoom = 39D;
            this.pdfPageView1.ZoomMode = O2S.Components.PDFView4NET.PDFZoomMode.FitPageVisible;
            // 
            // DrawingPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 735);
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "DrawingPreviewForm";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Text = "Drawing Preview";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocation)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O2S.Components.PDFView4NET.PDFDocument pdfDrawingPreview;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnPanScan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscboZoom;
        private System.Windows.Forms.ToolStripButton tsbtnZoomIn;
        private System.Windows.Forms.ToolStripButton tsbtnZoomOut;
        private System.Windows.Forms.ToolStripButton tsbtnZoomDynamic;
        private System.Windows.Forms.ToolStripButton tsbtnZoomMarquee;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnZoomActualSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnZoomFitVisible;
        private System.Windows.Forms.ToolStripButton tsbtnZoomFitWidth;
        private System.Windows.Forms.ToolStripButton tsbtnZoomFitHeight;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private O2S.Components.PDFView4NET.PDFPageView pdfPageView1;
        private System.Windows.Forms.ToolStripButton tsbtnSaveAs;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteLocation;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
        private Infragistics.Win.Misc.UltraButton ubtnReloadCatalogData;
    }
}
