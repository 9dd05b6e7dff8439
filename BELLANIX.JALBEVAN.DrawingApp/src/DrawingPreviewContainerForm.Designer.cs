namespace BELLANIX.JALBEVAN.DrawingApp
{
    partial class DrawingPreviewContainerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawingPreviewContainerForm));
            ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(components);
            ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(components);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(components);
            ((System.ComponentModel.ISupportInitialize)ultraTabbedMdiManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraFormManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).BeginInit();
            SuspendLayout();
            // 
            // ultraTabbedMdiManager1
            // 
            ultraTabbedMdiManager1.MdiParent = this;
            ultraTabbedMdiManager1.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.WhenSelected;
            ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraFormManager1
            // 
            ultraFormManager1.Form = this;
            // 
            // _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left
            // 
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.FormManager = ultraFormManager1;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.Name = "_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left";
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 761);
            // 
            // _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right
            // 
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.FormManager = ultraFormManager1;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1165, 31);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.Name = "_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right";
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 761);
            // 
            // _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top
            // 
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.FormManager = ultraFormManager1;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.Name = "_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top";
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1173, 31);
            // 
            // _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom
            // 
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.FormManager = ultraFormManager1;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 792);
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.Name = "_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom";
            _DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1173, 8);
            // 
            // DrawingPreviewContainerForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1173, 800);
            Controls.Add(_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Left);
            Controls.Add(_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Right);
            Controls.Add(_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Top);
            Controls.Add(_DrawingPreviewContainerForm_UltraFormManager_Dock_Area_Bottom);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            KeyPreview = true;
            Name = "DrawingPreviewContainerForm";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            Text = "Drawing Preview";
            ((System.ComponentModel.ISupportInitialize)ultraTabbedMdiManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraFormManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
