// Stand-in for Infragistics.Win.UltraWinToolbars (the Infragistics WinForms controls cannot be had
// here): the ribbon is shown as a MenuStrip (one menu per ribbon group), popup menu tools become
// ContextMenuStrips, and every tool raises ToolClick with its root tool.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    public enum FileMenuStyle { Default }

    public enum RibbonToolSize { Default, Large }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>Properties shared by every instance of a tool key; the root tool's caption is shown.</summary>
    public class SharedProps
    {
        public string Caption { get; set; }
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
    }

    /// <summary>Ribbon sizing of one tool instance: appearance only.</summary>
    public class ToolInstanceProps
    {
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }

        public string Key { get; private set; }
        /// <summary>
        /// Each tool object here has its own SharedProps, and only the menu building in
        /// UltraToolbarsManager reads the root tool's copy, whereas in Infragistics all instances
        /// of one key share a single SharedProps object.
        /// </summary>
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public ToolInstanceProps InstanceProps { get; } = new ToolInstanceProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    /// <summary>Lists the MDI children of the host form; a click activates one.</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) { Add(tool); }
        }
    }

    /// <summary>The manager's root tools; tool instances elsewhere share their key.</summary>
    public class RootToolsCollection : ToolsCollection
    {
        internal ToolBase Find(string key)
        {
            foreach (ToolBase tool in this)
            {
                if (tool.Key == key) { return tool; }
            }
            return null;
        }
    }

    public class RibbonGroup
    {
        public RibbonGroup(string key) { Caption = key; }

        public string Caption { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class RibbonGroupCollection : Collection<RibbonGroup>
    {
        public void AddRange(RibbonGroup[] groups)
        {
            foreach (RibbonGroup group in groups) { Add(group); }
        }
    }

    public class RibbonTab
    {
        public RibbonTab(string key) { Caption = key; }

        public string Caption { get; set; }
        public RibbonGroupCollection Groups { get; } = new RibbonGroupCollection();
    }

    public class RibbonTabCollection : Collection<RibbonTab>
    {
        public void AddRange(RibbonTab[] tabs)
        {
            foreach (RibbonTab tab in tabs) { Add(tab); }
        }
    }

    public class QuickAccessToolbar
    {
        public bool Visible { get; set; }
    }

    public class Ribbon
    {
        public bool Visible { get; set; }
        public string FileMenuButtonCaption { get; set; }
        public FileMenuStyle FileMenuStyle { get; set; }
        public RibbonTabCollection NonInheritedRibbonTabs { get; } = new RibbonTabCollection();
        public QuickAccessToolbar QuickAccessToolbar { get; } = new QuickAccessToolbar();
    }

    /// <summary>A dock area of the manager; the top one hosts the ribbon menu, the others stay empty.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition _dockedPosition;
        private UltraToolbarsManager _toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return _dockedPosition; }
            set
            {
                _dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public int InitialResizeAreaExtent { get; set; }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _toolbarsManager; }
            set
            {
                _toolbarsManager = value;
                if (value != null) { value.DockAreas.Add(this); }
            }
        }
    }

    /// <summary>
    /// Toolbars manager: on EndInit the ribbon becomes a MenuStrip in the top dock area (or in
    /// DockWithinContainer), one menu per ribbon group; popup menu tools serve context menus and
    /// drop-down buttons. Every click raises ToolClick with the root tool of the key.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly Dictionary<string, ContextMenuStrip> _popupMenus = new Dictionary<string, ContextMenuStrip>();
        private readonly List<ToolStripItemCollection> _mdiLists = new List<ToolStripItemCollection>();
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container) { container.Add(this); }

        public event ToolClickEventHandler ToolClick;

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// HideToolbars is only stored, and EndInit builds and shows the menu whatever its value,
        /// unlike Infragistics, where true hides the toolbars.
        /// </summary>
        public bool HideToolbars { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public string StyleSetName { get; set; }
        public Ribbon Ribbon { get; } = new Ribbon();
        public RootToolsCollection Tools { get; } = new RootToolsCollection();

        /// <summary>Gives the control the context menu of the popup menu tool with this key; null removes it.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            control.ContextMenuStrip = popupMenuKey == null ? null : GetPopupMenu(popupMenuKey);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            MenuStrip menu = null;
            if (Ribbon.Visible && Ribbon.NonInheritedRibbonTabs.Count > 0)
            {
                menu = new MenuStrip { Dock = DockStyle.Fill };
                // Tab captions are dropped: the groups of every tab go side by side on one menu
                // bar, whereas the Infragistics ribbon shows a tab's groups only while that tab is
                // selected.
                foreach (RibbonTab tab in Ribbon.NonInheritedRibbonTabs)
                {
                    foreach (RibbonGroup group in tab.Groups)
                    {
                        ToolStripMenuItem groupItem = new ToolStripMenuItem(group.Caption);
                        AddTools(groupItem.DropDownItems, group.Tools);
                        menu.Items.Add(groupItem);
                    }
                }
                menu.MenuActivate += delegate { FillMdiLists(); };
            }

            UltraToolbarsDockArea top = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            foreach (UltraToolbarsDockArea area in DockAreas)
            {
                if (area == top && menu != null)
                {
                    area.Controls.Add(menu);
                    area.Height = menu.PreferredSize.Height;
                }
                else
                {
                    area.Visible = false;
                }
            }
            if (top == null && menu != null && DockWithinContainer != null)
            {
                menu.Dock = DockStyle.Top;
                DockWithinContainer.Controls.Add(menu);
            }
        }

        /// <summary>The context menu of the popup menu tool with this key (built once).</summary>
        internal ContextMenuStrip GetPopupMenu(string key)
        {
            ContextMenuStrip menu;
            if (!_popupMenus.TryGetValue(key, out menu))
            {
                menu = new ContextMenuStrip();
                PopupMenuTool popup = Tools.Find(key) as PopupMenuTool;
                if (popup != null) { AddTools(menu.Items, popup.Tools); }
                menu.Opening += delegate { FillMdiLists(); };
                _popupMenus.Add(key, menu);
            }
            return menu;
        }

        private void AddTools(ToolStripItemCollection items, ToolsCollection tools)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase root = Tools.Find(instance.Key) ?? instance;
                if (root is MdiWindowListTool)
                {
                    _mdiLists.Add(items);
                    continue;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(root.SharedPropsInternal.Caption ?? root.Key);
                PopupMenuTool popup = root as PopupMenuTool;
                if (popup != null)
                {
                    AddTools(item.DropDownItems, popup.Tools);
                }
                else
                {
                    item.Click += delegate { OnToolClick(new ToolClickEventArgs(root)); };
                }
                items.Add(item);
            }
        }

        /// <summary>Puts one item per MDI child of the host form into each window list.</summary>
        private void FillMdiLists()
        {
            Form form = DockWithinContainer as Form ?? DockWithinContainer?.FindForm();
            foreach (ToolStripItemCollection items in _mdiLists)
            {
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    if (items[i].Tag is Form) { items.RemoveAt(i); }
                }
                if (form == null || !form.IsMdiContainer) { continue; }
                foreach (Form child in form.MdiChildren)
                {
                    Form target = child;
                    ToolStripMenuItem item = new ToolStripMenuItem(child.Text) { Tag = child, Checked = child == form.ActiveMdiChild };
                    item.Click += delegate { target.Activate(); };
                    items.Add(item);
                }
            }
        }

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            ToolClick?.Invoke(this, e);
        }
    }
}
