// Stand-in for Infragistics.Win.Misc (the Infragistics WinForms controls cannot be had here):
// label, buttons, panel, group box, splitter and popup container on the nearest WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Misc
{
    /// <summary>Label; Padding is given as a Size (appearance only).</summary>
    public class UltraLabel : Label
    {
        /// <summary>
        /// The Appearance objects on the controls in this file are only held and are never applied
        /// to drawing, unlike Infragistics, where an Appearance sets the control's colors, font and
        /// image.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Color ImageTransparentColor { get; set; }
        public new Size Padding { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; }
    }

    public class UltraButton : Button
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public bool ShowFocusRect { get; set; }
        public string StyleSetName { get; set; }
    }

    /// <summary>
    /// Button with a drop-down arrow at its right: the arrow opens the popup menu tool
    /// PopupItemKey of PopupItemProvider (its items raise ToolClick); the rest raises Click.
    /// </summary>
    public class UltraDropDownButton : Button
    {
        private const int ArrowWidth = 16;
        private bool _arrowPressed;

        public Appearance Appearance { get; set; } = new Appearance();
        public string StyleSetName { get; set; }
        public string PopupItemKey { get; set; }
        public UltraToolbarsManager PopupItemProvider { get; set; }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _arrowPressed = mevent.Button == MouseButtons.Left && mevent.X >= Width - ArrowWidth
                && PopupItemProvider != null && PopupItemKey != null;
            base.OnMouseDown(mevent);
            if (_arrowPressed)
            {
                PopupItemProvider.GetPopupMenu(PopupItemKey).Show(this, new Point(0, Height));
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (_arrowPressed) { _arrowPressed = false; return; }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - ArrowWidth / 2, y = Height / 2;
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            pevent.Graphics.DrawLine(SystemPens.ControlDark, Width - ArrowWidth, 4, Width - ArrowWidth, Height - 5);
        }
    }

    /// <summary>Panel whose children go into ClientArea, an inner panel docked Fill.</summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; private set; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// BorderStyle is only stored and no border is drawn from it, unlike the Infragistics
        /// UltraPanel, which draws its border by this style.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public string StyleSetName { get; set; }

        public override bool AutoScroll
        {
            get { return ClientArea.AutoScroll; }
            set { ClientArea.AutoScroll = value; }
        }
    }

    /// <summary>The inner padding of a group box, set side by side.</summary>
    public class GroupBoxContentPadding
    {
        private readonly Control _owner;

        internal GroupBoxContentPadding(Control owner) { _owner = owner; }

        public int Left { get { return _owner.Padding.Left; } set { Padding p = _owner.Padding; p.Left = value; _owner.Padding = p; } }
        public int Right { get { return _owner.Padding.Right; } set { Padding p = _owner.Padding; p.Right = value; _owner.Padding = p; } }
        public int Top { get { return _owner.Padding.Top; } set { Padding p = _owner.Padding; p.Top = value; _owner.Padding = p; } }
        public int Bottom { get { return _owner.Padding.Bottom; } set { Padding p = _owner.Padding; p.Bottom = value; _owner.Padding = p; } }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public UltraGroupBox() { ContentPadding = new GroupBoxContentPadding(this); }

        public GroupBoxContentPadding ContentPadding { get; private set; }
        public string StyleSetName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }

    /// <summary>Shows PopupControl in a drop-down at the mouse position.</summary>
    public class UltraPopupControlContainer : Component
    {
        private ToolStripDropDown _dropDown;

        public UltraPopupControlContainer(IContainer container) { container.Add(this); }

        public Control PopupControl { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public Appearance DropDownResizeHandleAppearance { get; } = new Appearance();

        public void Show()
        {
            if (PopupControl == null) { return; }
            if (_dropDown == null)
            {
                _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                ToolStripControlHost host = new ToolStripControlHost(PopupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
                _dropDown.Items.Add(host);
            }
            ToolStripItem item = _dropDown.Items[0];
            if (!PreferredDropDownSize.IsEmpty) { item.Size = PreferredDropDownSize; }
            _dropDown.Show(Cursor.Position);
        }
    }
}
