// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
// This file: the enums, the style objects (plain properties, no drawing of their own) and the
// event arguments, written from how the program's designer code sets and reads them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eTooltipColor { Gray, Lemon, System, Yellow }
    public enum eBorderSide { Bottom, Left, Right }
    public enum eBorderType { RaisedInner, SingleLine }
    public enum eButtonColor { BlueWithBackground, Orange, OrangeWithBackground }
    public enum eButtonStyle { ImageAndText }
    public enum eButtonTextAlignment { Left }
    // RadioButton is not 0, so a box is a plain check box until set to it.
    public enum eCheckBoxStyle { RadioButton = 1 }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2, ItemText, None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Rounded, Square }
    public enum eDockSide { Document }
    /// <summary>
    /// Only the members that the program uses appear in these enums; DotNetBar's enums have more,
    /// so their numbers may not match the library's.
    /// </summary>
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled, VS2005 }
    public enum eMenuVisibility { VisibleAlways }
    // The values are the Windows Forms keys, so a menu item can take them as its shortcut.
    public enum eShortcut { CtrlO = Keys.Control | Keys.O, CtrlS = Keys.Control | Keys.S, CtrlX = Keys.Control | Keys.X, F2 = Keys.F2 }
    public enum eSplitterStyle { Office2007 }
    public enum eStyleBackgroundImage { BottomRight }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Center, Near }
    public enum eTabLayoutType { FixedWithNavigationBox, MultiLineFit, MultilineNoNavigationBox }
    public enum eTabStripStyle { Office2007Dock, Office2007Document, SimulatedTheme }

    public class ElementStyle
    {
        public ElementStyle Copy() { return (ElementStyle)MemberwiseClone(); }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
        public string Name { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class SchemeColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new SchemeColor();
            BackColor2 = new SchemeColor();
            BorderColor = new SchemeColor();
            ForeColor = new SchemeColor();
        }
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; private set; }
        public SchemeColor BackColor2 { get; private set; }
        public eBorderType Border { get; set; }
        public SchemeColor BorderColor { get; private set; }
        public eBorderSide BorderSide { get; set; }
        public Font Font { get; set; }
        public SchemeColor ForeColor { get; private set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
    }

    public class BackgroundColorBlend
    {
        /// <summary>
        /// The colour and position are dropped, so the blend lists in TabColorScheme hold objects
        /// that carry no data, while DotNetBar keeps both to build the tab gradients.
        /// </summary>
        public BackgroundColorBlend(Color color, float position) { }
    }

    public class TabColorScheme
    {
        public TabColorScheme()
        {
            TabItemBackgroundColorBlend = new List<BackgroundColorBlend>();
            TabItemHotBackgroundColorBlend = new List<BackgroundColorBlend>();
            TabItemSelectedBackgroundColorBlend = new List<BackgroundColorBlend>();
        }
        public List<BackgroundColorBlend> TabItemBackgroundColorBlend { get; private set; }
        public Color TabItemHotBackground2 { get; set; }
        public List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get; private set; }
        public Color TabItemSelectedBackground { get; set; }
        public Color TabItemSelectedBackground2 { get; set; }
        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get; private set; }
    }

    public class ColorPreviewEventArgs : EventArgs
    {
        public Color Color { get; set; }
    }
    public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

    public class ExpandedChangeEventArgs : EventArgs { }
    public class TabStripTabChangedEventArgs : EventArgs { }
}
