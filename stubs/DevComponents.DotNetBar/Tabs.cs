// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
// This file: TabControl (a row of tab buttons over the panel of the selected tab), its tabs and
// panels.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The row of tab buttons at the top of a TabControl.</summary>
    public class TabStrip : ToolStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public TabStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
        }
    }

    public class TabItem : BaseItem
    {
        private Image image;
        internal TabControl TabControl;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Control AttachedControl { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; if (View != null) View.Image = value; }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripButton button = new ToolStripButton();
            button.Image = image;
            return Attach(button);
        }

        internal override void OnClick()
        {
            if (TabControl != null) TabControl.SelectedTab = this;
            base.OnClick();
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip = new TabStrip();
        private TabItem selectedTab;
        private int wantedIndex = -1;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            strip.Dock = DockStyle.Top;
            Controls.Add(strip);
            Tabs = new ChangeList<TabItem>();
            Tabs.Changed = ShowTabs;
            ColorScheme = new TabColorScheme();
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>
        /// Only stored: nothing in this stub reads it, so tabs cannot be dragged to a new place,
        /// whereas DotNetBar lets the user reorder them when it is true.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public TabColorScheme ColorScheme { get; private set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public ChangeList<TabItem> Tabs { get; private set; }

        public TabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                selectedTab = value;
                ShowSelectedPanel();
                // The event arguments are built here with no tabs in them, while DotNetBar passes
                // the old and the new tab.
                if (SelectedTabChanged != null) SelectedTabChanged(this, new TabStripTabChangedEventArgs());
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : Tabs.IndexOf(selectedTab); }
            set
            {
                wantedIndex = value;
                SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] : null;
            }
        }

        public TabControlPanel SelectedPanel
        {
            get { return selectedTab == null ? null : selectedTab.AttachedControl as TabControlPanel; }
            set
            {
                foreach (TabItem tab in Tabs)
                    if (tab.AttachedControl == value) SelectedTab = tab;
            }
        }

        public void BeginInit() { }
        public void EndInit() { ShowSelectedPanel(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != strip)
            {
                // The tab row docks first, the panels fill the rest.
                Controls.SetChildIndex(strip, Controls.Count - 1);
                ShowSelectedPanel();
            }
        }

        private void ShowTabs()
        {
            strip.Items.Clear();
            foreach (TabItem tab in Tabs)
            {
                tab.TabControl = this;
                strip.Items.Add(tab.CreateView(false));
            }
            if (selectedTab == null || !Tabs.Contains(selectedTab))
                SelectedTab = Tabs.Count == 0 ? null : Tabs[wantedIndex >= 0 && wantedIndex < Tabs.Count ? wantedIndex : 0];
            ShowSelectedPanel();
        }

        private void ShowSelectedPanel()
        {
            foreach (Control control in Controls)
            {
                if (control == strip) continue;
                TabControlPanel panel = control as TabControlPanel;
                control.Visible = selectedTab != null && (control == selectedTab.AttachedControl || (panel != null && panel.TabItem == selectedTab));
            }
            foreach (TabItem tab in Tabs)
            {
                ToolStripButton button = tab.View as ToolStripButton;
                if (button == null) continue;
                button.Checked = tab == selectedTab;
                button.Font = tab == selectedTab && SelectedTabFont != null ? SelectedTabFont : Font;
            }
        }
    }
}
