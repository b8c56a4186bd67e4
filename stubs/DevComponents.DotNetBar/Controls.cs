// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
// This file: the controls built on a Windows Forms control (buttons, labels, check boxes, text
// and combo boxes, grid, panels, splitter, form) and the tooltip component.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private eButtonTextAlignment textAlignment;

        /// <summary>
        /// ColorTable and Style are only stored, and nothing here draws with them; in DotNetBar
        /// they set the button's colours and look.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; TextAlign = ContentAlignment.MiddleLeft; }
        }
    }

    public class LabelX : Label
    {
        public LabelX()
        {
            BackgroundStyle = new ElementStyle();
        }

        /// <summary>
        /// BackgroundStyle is only stored and never read, while DotNetBar's LabelX paints its
        /// background and border from it.
        /// </summary>
        public ElementStyle BackgroundStyle { get; private set; }
        public bool WordWrap { get; set; }
        /// <summary>
        /// Tags are removed and the plain text is shown, whereas DotNetBar's LabelX renders markup
        /// such as &lt;b&gt; as formatting.
        /// </summary>
        public override string Text { get { return base.Text; } set { base.Text = Markup.Strip(value); } }
        public int PaddingLeft { get { return Padding.Left; } set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); } }
        public int PaddingRight { get { return Padding.Right; } set { Padding = new Padding(Padding.Left, Padding.Top, value, Padding.Bottom); } }

        public StringAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
            set { TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
    }

    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle();
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; private set; }

        // The panel shows its Text (the navigation pane's title).
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | (Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            Rectangle area = new Rectangle(Style.MarginLeft, 0, Width - Style.MarginLeft, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, area, ForeColor, flags);
        }
    }

    public class NavigationPanePanel : PanelEx
    {
        public BaseItem ParentItem { get; set; }
    }

    public class ExpandablePanel : Panel
    {
        private const int TitleHeight = 26;
        private string titleText = "";

        public ExpandablePanel()
        {
            Style = new ItemStyle();
            TitleStyle = new ItemStyle();
            Expanded = true;
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// ExpandButtonVisible has no effect: no expand button is drawn, and clicking the title
        /// does nothing, while DotNetBar's ExpandablePanel can collapse and expand from its title
        /// bar.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        private bool expanded;
        /// <summary>A collapsed panel shows only its title: its controls are hidden.</summary>
        public bool Expanded { get { return expanded; } set { expanded = value; foreach (Control c in Controls) c.Visible = value; } }
        public ItemStyle Style { get; private set; }
        /// <summary>
        /// TitleStyle and Style are only stored; the title is always drawn in the fixed system
        /// colours and the bold control font below.
        /// </summary>
        public ItemStyle TitleStyle { get; private set; }
        public string TitleText { get { return titleText; } set { titleText = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, title);
            TextRenderer.DrawText(e.Graphics, titleText, new Font(Font, FontStyle.Bold), title, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class ExpandableSplitter : Splitter
    {
        private bool expanded = true;
        private Point downAt;

        /// <summary>
        /// None of these colour and scheme-part settings, nor Style, are read; the splitter keeps
        /// the plain Windows Forms look instead of DotNetBar's painted grip and expand marks.
        /// </summary>
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Control ExpandableControl { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }

        // Collapsing hides the expandable control; the splitter stays at the edge.
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (ExpandableControl != null) ExpandableControl.Visible = value;
            }
        }

        // A collapsed splitter is not dragged (that would size the hidden control to nothing).
        protected override void OnMouseDown(MouseEventArgs e)
        {
            downAt = Control.MousePosition;
            if (expanded) base.OnMouseDown(e);
        }

        // A click without dragging collapses or expands.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (expanded) base.OnMouseUp(e);
            Point upAt = Control.MousePosition;
            if (Math.Abs(upAt.X - downAt.X) < 3 && Math.Abs(upAt.Y - downAt.Y) < 3)
                Expanded = !Expanded;
        }
    }

    public class Office2007Form : Form
    {
        private string titleText = "";

        // The title may hold simple markup (<b>, <font ...>); the window shows the plain text.
        public string TitleText
        {
            get { return titleText; }
            // TitleText keeps the markup, but only the stripped text reaches the caption;
            // DotNetBar's Office2007Form renders the markup in its title bar.
            set { titleText = value; Text = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Markup.Strip(value); }
        }
    }

    internal static class Markup
    {
        // Texts may hold simple markup (<b>, <font ...>); Windows Forms shows the plain text.
        internal static string Strip(string text)
        {
            return text == null ? null : Regex.Replace(text, "<[^>]*>", "");
        }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            // Only the three texts are used, joined as plain lines; the images, colour and the
            // size settings of the longer constructor are dropped, while DotNetBar shows a styled
            // tooltip with separate header, body and footer.
            Text = string.Join(Environment.NewLine, new[] { headerText, bodyText, footerText }).Trim();
        }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool customSize, bool footerVisible, Size size)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
        }

        internal string Text { get; private set; }
    }

    /// <summary>Shows the text of a SuperTooltipInfo as a plain tooltip.</summary>
    public class SuperTooltip : Component
    {
        internal readonly ToolTip Tip = new ToolTip();

        /// <summary>
        /// LicenseKey and MinimumTooltipSize have no effect here.
        /// </summary>
        public string LicenseKey { get; set; }
        public Size MinimumTooltipSize { get; set; }

        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            string text = info == null ? null : info.Text;
            if (target is Control)
                Tip.SetToolTip((Control)target, text);
            else if (target is BaseItem)
            {
                BaseItem item = (BaseItem)target;
                item.TooltipText = text;
                if (item.View != null) item.View.ToolTipText = text;
            }
            else if (target is AdvTree.NodeSuperTooltipProvider)
                ((AdvTree.NodeSuperTooltipProvider)target).SetTooltip(this, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public CheckBoxX()
        {
            BackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }

        private bool IsRadio { get { return CheckBoxStyle == eCheckBoxStyle.RadioButton; } }

        // A radio-style box is not unchecked by a click, and checking it unchecks the other
        // radio-style boxes beside it.
        protected override void OnClick(EventArgs e)
        {
            if (IsRadio && Checked)
            {
                AutoCheck = false;
                base.OnClick(e);
                AutoCheck = true;
            }
            else
                base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX other = sibling as CheckBoxX;
                    if (other != null && other != this && other.IsRadio && other.Checked)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// WatermarkText is only stored and is never drawn, while DotNetBar's ComboBoxEx shows it
        /// when the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }

        // The designers set DrawMode.OwnerDrawFixed and leave the drawing to the combo box itself.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds,
                    (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
    }

    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            Style = new ElementStyle();
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; private set; }

        // The caption takes a strip at the top of the group; the controls sit below it.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Text != "")
                foreach (Control c in Controls)
                    c.Top += Font.Height + 4;
        }

        // The group's Text is its caption.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, 2), ForeColor);
        }
    }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    public class MaskedTextBoxAdv : Control
    {
        private readonly MaskedTextBox box = new MaskedTextBox();

        public MaskedTextBoxAdv()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            BackgroundStyle = new ElementStyle();
            ButtonClear = new InputButtonSettings();
        }

        public ElementStyle BackgroundStyle { get; private set; }
        /// <summary>
        /// ButtonClear adds no clear button even when Visible is set, unlike DotNetBar's
        /// MaskedTextBoxAdv.
        /// </summary>
        public InputButtonSettings ButtonClear { get; private set; }
        public MaskFormat CutCopyMaskFormat { get { return box.CutCopyMaskFormat; } set { box.CutCopyMaskFormat = value; } }
        public InsertKeyMode InsertKeyMode { get { return box.InsertKeyMode; } set { box.InsertKeyMode = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
        public MaskFormat TextMaskFormat { get { return box.TextMaskFormat; } set { box.TextMaskFormat = value; } }

        public override string Text { get { return box.Text; } set { box.Text = value; } }
    }

    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new ElementStyle();
        }

        /// <summary>
        /// Border is only stored; the text box keeps its Windows Forms border.
        /// </summary>
        public ElementStyle Border { get; private set; }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    public class RibbonClientPanel : Panel
    {
        public RibbonClientPanel()
        {
            Style = new ElementStyle();
            StyleMouseDown = new ElementStyle();
            StyleMouseOver = new ElementStyle();
        }

        public Color CanvasColor { get; set; }
        /// <summary>
        /// These styles are only stored and do not change the panel's look when it is idle, hovered
        /// or pressed.
        /// </summary>
        public ElementStyle Style { get; private set; }
        public ElementStyle StyleMouseDown { get; private set; }
        public ElementStyle StyleMouseOver { get; private set; }
    }
}
