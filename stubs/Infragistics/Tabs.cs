// Stand-in for Infragistics.Win.UltraWinTabControl, .UltraWinTabs and .UltraWinTabbedMdi (the
// Infragistics WinForms controls cannot be had here): a TabControl whose pages are keyed tabs and
// whose shared-controls page is shown on every tab; tabbed MDI is left as plain MDI.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { Default, Tab }

    public enum TabCloseButtonVisibility { Default, WhenSelected }

    public enum TabOrientation { Default, TopLeft, BottomLeft }
}

namespace Infragistics.Win.UltraWinTabControl
{
    using Infragistics.Win.UltraWinTabs;

    public enum UltraTabControlStyle { Default, RoundedFlat }

    /// <summary>One tab: a key and text for its page.</summary>
    public class UltraTab
    {
        private string _text;
        private UltraTabPageControl _tabPage;

        public string Key { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                if (_tabPage != null) { _tabPage.Text = value; }
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return _tabPage; }
            set
            {
                _tabPage = value;
                if (value != null) { value.Text = _text; }
            }
        }
    }

    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Controls shown on every tab: moved onto the selected page, behind its own controls.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl _owner;

        internal UltraTabsCollection(UltraTabControl owner) { _owner = owner; }

        public UltraTab this[string key]
        {
            get
            {
                foreach (UltraTab tab in this)
                {
                    if (tab.Key == key) { return tab; }
                }
                throw new KeyNotFoundException(key);
            }
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs) { Add(tab); }
            _owner.ArrangePages();
        }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTabSharedControlsPage _sharedControlsPage;
        private TabOrientation _tabOrientation;

        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

        public UltraTabsCollection Tabs { get; private set; }
        public List<Control> SharedControls { get; } = new List<Control>();
        /// <summary>
        /// Style is only stored and does not change how the tabs are drawn, unlike Infragistics,
        /// where it sets the look of the tabs.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _sharedControlsPage; }
            set { _sharedControlsPage = value; ShowSharedControls(); }
        }

        public TabOrientation TabOrientation
        {
            get { return _tabOrientation; }
            set
            {
                _tabOrientation = value;
                Alignment = value == TabOrientation.BottomLeft ? TabAlignment.Bottom : TabAlignment.Top;
            }
        }

        public new UltraTab SelectedTab
        {
            get
            {
                foreach (UltraTab tab in Tabs)
                {
                    if (tab.TabPage == base.SelectedTab) { return tab; }
                }
                return null;
            }
            set { base.SelectedTab = value == null ? null : value.TabPage; }
        }

        /// <summary>Puts the tab pages in the order of Tabs.</summary>
        internal void ArrangePages()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabPage page = Tabs[i].TabPage;
                if (page == null) { continue; }
                int index = TabPages.IndexOf(page);
                if (index == i) { continue; }
                if (index >= 0) { TabPages.Remove(page); }
                TabPages.Insert(i < TabPages.Count ? i : TabPages.Count, page);
            }
            ShowSharedControls();
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            ShowSharedControls();
            base.OnSelectedIndexChanged(e);
        }

        private void ShowSharedControls()
        {
            TabPage page = base.SelectedTab;
            if (_sharedControlsPage == null || page == null || _sharedControlsPage.Parent == page) { return; }
            _sharedControlsPage.Dock = DockStyle.Fill;
            page.Controls.Add(_sharedControlsPage);
            _sharedControlsPage.SendToBack();
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new UltraTabControlCollection(this);
        }

        public void BeginInit() { }
        public void EndInit() { ArrangePages(); }

        /// <summary>Takes a shared-controls page aside, since a TabControl holds only tab pages.</summary>
        private class UltraTabControlCollection : TabControl.ControlCollection
        {
            private readonly UltraTabControl _owner;

            public UltraTabControlCollection(UltraTabControl owner) : base(owner) { _owner = owner; }

            public override void Add(Control value)
            {
                UltraTabSharedControlsPage shared = value as UltraTabSharedControlsPage;
                if (shared != null)
                {
                    _owner._sharedControlsPage = shared;
                    return;
                }
                base.Add(value);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    using Infragistics.Win.UltraWinTabs;

    public class MdiTabSettings
    {
        public TabCloseButtonVisibility CloseButtonVisibility { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
    }

    public class MdiTabGroupSettings
    {
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
    }

    /// <summary>Tabbed MDI: appearance only; the MDI children stay plain MDI windows.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public UltraTabbedMdiManager(IContainer container) { container.Add(this); }

        public Form MdiParent { get; set; }
        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
