// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
// This file: the items (buttons, labels, combo boxes, hosted controls, colour picker) and the
// containers that show them, Bar (a tool strip) and NavigationPane (panels chosen by buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A list that tells its owner when items are added or removed.</summary>
    public class ChangeList<T> : List<T>
    {
        internal Action Changed;
        internal virtual void OnChanged() { if (Changed != null) Changed(); }
        public new void Add(T item) { base.Add(item); OnChanged(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); OnChanged(); }
        public new void Clear() { base.Clear(); OnChanged(); }
    }

    public class SubItemsCollection : ChangeList<BaseItem>
    {
        internal Action CheckedChanged;
        internal override void OnChanged()
        {
            foreach (BaseItem item in this)
                item.Owner = this;
            base.OnChanged();
        }

        // Shows the items in a tool strip or menu; a BeginGroup button gets a separator before it.
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            target.Clear();
            foreach (BaseItem item in this)
            {
                ButtonItem button = item as ButtonItem;
                if (button != null && button.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(item.CreateView(inMenu));
            }
        }
    }

    public class BaseItem : Component
    {
        private string text = "";
        private bool enabled = true;
        private bool visible = true;
        internal string TooltipText;
        internal SubItemsCollection Owner;
        // The Windows Forms item that shows this item in its bar, pane or menu.
        internal ToolStripItem View;

        public event EventHandler Click;
        public event EventHandler TextChanged;

        public string Name { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (View != null && !(View is ToolStripControlHost)) View.Text = value;
                if (TextChanged != null) TextChanged(this, EventArgs.Empty);
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (View != null) View.Enabled = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (View != null) View.Visible = value; }
        }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            return Attach(inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton());
        }

        internal ToolStripItem Attach(ToolStripItem view)
        {
            View = view;
            if (!(view is ToolStripControlHost)) view.Text = text;
            view.Enabled = enabled;
            view.Visible = visible;
            view.AutoToolTip = false;
            view.ToolTipText = TooltipText;
            view.Click += delegate { OnClick(); };
            return view;
        }

        internal virtual void OnClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private Image image;

        public ButtonItem()
        {
            SubItems = new SubItemsCollection();
            Shortcuts = new List<eShortcut>();
        }

        public bool AutoExpandOnClick { get; set; }
        public bool BeginGroup { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public string OptionGroup { get; set; }
        /// <summary>
        /// DotNetBar's Shortcuts list can hold several keys for one item; here only a menu item
        /// gets one of them (see CreateView), and a button on a bar gets none.
        /// </summary>
        public List<eShortcut> Shortcuts { get; private set; }
        public SubItemsCollection SubItems { get; private set; }

        public Image Image
        {
            get { return image; }
            set { image = value; if (View != null) View.Image = value; }
        }

        // Checking a button unchecks the others of its OptionGroup in the same bar or pane.
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup) && Owner != null)
                {
                    foreach (BaseItem item in Owner)
                    {
                        ButtonItem other = item as ButtonItem;
                        if (other != null && other != this && other.OptionGroup == OptionGroup && other.Checked)
                            other.Checked = false;
                    }
                }
                if (View is ToolStripButton) ((ToolStripButton)View).Checked = value;
                if (View is ToolStripMenuItem) ((ToolStripMenuItem)View).Checked = value;
                if (Owner != null && Owner.CheckedChanged != null) Owner.CheckedChanged();
            }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view;
            if (SubItems.Count > 0)
            {
                // Sub-items open as a menu.
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                SubItems.Fill(dropDown.DropDownItems, true);
                view = dropDown;
            }
            else if (inMenu)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Checked = isChecked;
                // A menu item holds a single ShortcutKeys value, so each pass replaces the
                // previous one and only the last shortcut in the list takes effect.
                foreach (eShortcut shortcut in Shortcuts)
                    menuItem.ShortcutKeys = (Keys)shortcut;
                view = menuItem;
            }
            else
            {
                ToolStripButton button = new ToolStripButton();
                button.Checked = isChecked;
                view = button;
            }
            view.Image = image;
            return Attach(view);
        }

        internal override void OnClick()
        {
            if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
            base.OnClick();
        }
    }

    public class LabelItem : BaseItem
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        /// <summary>
        /// Height is only stored; the label sizes itself to its text and image.
        /// </summary>
        public int Height { get; set; }
        public Image Image { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripLabel label = new ToolStripLabel();
            if (Font != null) label.Font = Font;
            if (!ForeColor.IsEmpty) label.ForeColor = ForeColor;
            label.Image = Image;
            label.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            return Attach(label);
        }
    }

    public class ComboBoxItem : BaseItem
    {
        public ComboBoxItem()
        {
            ComboBoxEx = new Controls.ComboBoxEx();
            ComboBoxEx.SelectedIndexChanged += delegate
            {
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            };
        }

        public event EventHandler SelectedIndexChanged;

        public Controls.ComboBoxEx ComboBoxEx { get; private set; }
        public int ComboWidth { get { return ComboBoxEx.Width; } set { ComboBoxEx.Width = value; } }
        public int DropDownHeight { get { return ComboBoxEx.DropDownHeight; } set { ComboBoxEx.DropDownHeight = value; } }
        public int DropDownWidth { get { return ComboBoxEx.DropDownWidth; } set { ComboBoxEx.DropDownWidth = value; } }
        public ComboBox.ObjectCollection Items { get { return ComboBoxEx.Items; } }
        public int SelectedIndex { get { return ComboBoxEx.SelectedIndex; } set { ComboBoxEx.SelectedIndex = value; } }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return Attach(new ToolStripControlHost(ComboBoxEx));
        }
    }

    public class ControlContainerItem : BaseItem
    {
        /// <summary>
        /// AllowItemResize and MenuVisibility are only stored and do not change how the hosted
        /// control is shown.
        /// </summary>
        public bool AllowItemResize { get; set; }
        public Control Control { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return Attach(Control != null ? (ToolStripItem)new ToolStripControlHost(Control) : new ToolStripLabel());
        }
    }

    public class ColorPickerDropDown : ButtonItem
    {
        // Raised by the library while the pointer rests on a colour; the colour dialog used here
        // has no such moment, so it is declared for the program's handlers only.
#pragma warning disable 67
        public event ColorPreviewEventHandler ColorPreview;
#pragma warning restore 67
        public event EventHandler SelectedColorChanged;

        public Size FixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public Color SelectedColor { get; set; }
        public bool Stretch { get; set; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = base.CreateView(inMenu);
            if (!FixedSize.IsEmpty)
            {
                view.AutoSize = false;
                view.Size = FixedSize;
            }
            return view;
        }

        // A click raises Click and lets the user pick a colour.
        internal override void OnClick()
        {
            base.OnClick();
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = SelectedColor;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedColor = dialog.Color;
                    if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    public class Bar : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip();

        public Bar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(strip);
            Items = new SubItemsCollection();
            Items.Changed = delegate { if (IsHandleCreated) Items.Fill(strip.Items, false); };
        }

        /// <summary>
        /// AntiAlias, DockSide, Stretch and Style are only stored, so the bar stays a plain tool
        /// strip that fills the control.
        /// </summary>
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public SubItemsCollection Items { get; private set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public int PaddingLeft
        {
            get { return strip.Padding.Left; }
            set { strip.Padding = new Padding(value, strip.Padding.Top, strip.Padding.Right, strip.Padding.Bottom); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // The items are shown once the designer code has set them up.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Items.Fill(strip.Items, false);
        }
    }

    public class NavigationPane : Control
    {
        private readonly ToolStrip buttons = new ToolStrip();

        public NavigationPane()
        {
            TitlePanel = new PanelEx();
            TitlePanel.Dock = DockStyle.Top;
            TitlePanel.Height = 24;
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = false;
            buttons.GripStyle = ToolStripGripStyle.Hidden;
            buttons.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Controls.Add(TitlePanel);
            Controls.Add(buttons);
            Items = new SubItemsCollection();
            Items.Changed = delegate { if (IsHandleCreated) ShowButtons(); };
            Items.CheckedChanged = ShowCheckedPanel;
        }

        /// <summary>
        /// ConfigureItemVisible and the item paddings are only stored: no configure button is
        /// added, and the buttons keep the tool strip's spacing.
        /// </summary>
        public bool ConfigureItemVisible { get; set; }
        public int ItemPaddingBottom { get; set; }
        public int ItemPaddingTop { get; set; }
        public SubItemsCollection Items { get; private set; }
        public int NavigationBarHeight { get { return buttons.Height; } set { buttons.Height = value; } }
        public eDotNetBarStyle Style { get; set; }
        public PanelEx TitlePanel { get; private set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != TitlePanel && e.Control != buttons)
            {
                // Title and buttons dock first, the panels fill the rest.
                Controls.SetChildIndex(buttons, Controls.Count - 1);
                Controls.SetChildIndex(TitlePanel, Controls.Count - 1);
                ShowCheckedPanel();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowButtons();
        }

        private void ShowButtons()
        {
            Items.Fill(buttons.Items, false);
            foreach (ToolStripItem view in buttons.Items)
                view.TextImageRelation = TextImageRelation.ImageBeforeText;
            ShowCheckedPanel();
        }

        // Shows the panel of the checked button, with the button's text as title.
        private void ShowCheckedPanel()
        {
            foreach (Control control in Controls)
            {
                NavigationPanePanel panel = control as NavigationPanePanel;
                if (panel == null) continue;
                ButtonItem button = panel.ParentItem as ButtonItem;
                panel.Visible = button != null && button.Checked;
                if (panel.Visible) TitlePanel.Text = button.Text;
            }
        }
    }
}
