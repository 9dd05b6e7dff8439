// Stand-in for Infragistics.Win.UltraWinDock (the Infragistics WinForms controls cannot be had
// here): the docking areas and dockable windows are plain panels, so a pane's control stays docked
// where the designer put it; each pane gets a caption with a close button, and Show() brings it back.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight }

    public enum DragIndicatorStyle { Default, VisualStudio2008 }

    public enum DragWindowStyle { Default, LayeredWindowWithIndicators }

    public enum WindowStyle { Default, VisualStudio2008 }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockablePanesCollection : Collection<DockablePaneBase>
    {
        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (DockablePaneBase pane in panes) { Add(pane); }
        }
    }

    /// <summary>A docked pane that shows one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockAreaId, int dockAreaIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Makes the pane's control and the windows that hold it visible again.</summary>
        public void Show()
        {
            for (Control c = Control; c != null && !(c is Form); c = c.Parent)
            {
                c.Visible = true;
            }
        }
    }

    /// <summary>A dock area (left or right) holding panes.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }

        public Guid DockedBefore { get; set; }
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
    }

    public class DockAreasCollection : Collection<DockAreaPane>
    {
        public void AddRange(DockAreaPane[] areas)
        {
            foreach (DockAreaPane area in areas) { Add(area); }
        }
    }

    public class ControlPanesCollection
    {
        private readonly DockAreasCollection _areas;

        internal ControlPanesCollection(DockAreasCollection areas) { _areas = areas; }

        public DockableControlPane this[string key]
        {
            get
            {
                foreach (DockAreaPane area in _areas)
                {
                    foreach (DockablePaneBase pane in area.Panes)
                    {
                        if (pane.Key == key && pane is DockableControlPane) { return (DockableControlPane)pane; }
                    }
                }
                throw new KeyNotFoundException(key);
            }
        }
    }

    /// <summary>
    /// Dock manager: on EndInit each pane's control fills its dockable window under a caption
    /// that shows the pane text and a close button.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container)
        {
            container.Add(this);
            ControlPanes = new ControlPanesCollection(DockAreas);
        }

        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public ControlPanesCollection ControlPanes { get; private set; }
        public Control HostControl { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public DragIndicatorStyle DragIndicatorStyle { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public DefaultableBoolean ShowMenuButton { get; set; }
        public WindowStyle WindowStyle { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                foreach (DockablePaneBase pane in area.Panes)
                {
                    DockableControlPane controlPane = pane as DockableControlPane;
                    if (controlPane == null || controlPane.Control == null || controlPane.Control.Parent == null) { continue; }

                    Control window = controlPane.Control.Parent;
                    window.Dock = DockStyle.Fill;
                    controlPane.Control.Dock = DockStyle.Fill;

                    Panel caption = new Panel { Dock = DockStyle.Top, Height = 22 };
                    Button close = new Button { Text = "x", Dock = DockStyle.Right, Width = 20, Padding = Padding.Empty };
                    Control hidden = window.Parent is WindowDockingArea ? window.Parent : window;
                    close.Click += delegate { hidden.Visible = false; };
                    caption.Controls.Add(new Label { Text = controlPane.Text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
                    caption.Controls.Add(close);
                    window.Controls.Add(caption);
                }
            }
        }
    }

    /// <summary>A docking area along one side of the host form: a plain panel.</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The window that holds one pane's control: a plain panel.</summary>
    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Tab area of unpinned panes: panes are never unpinned here, so it stays hidden.</summary>
    public class UnpinnedTabArea : Control
    {
        public UnpinnedTabArea() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Fly-out of unpinned panes: panes are never unpinned here, so it stays hidden.</summary>
    public class AutoHideControl : Control
    {
        public AutoHideControl() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }
}
