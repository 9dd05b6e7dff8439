// Stand-in for Infragistics.Win (the Infragistics WinForms controls cannot be had here):
// appearance and the shared enums, with the members the project calls.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum AutoCompleteMode { Default, Suggest }

    public enum AutoSuggestFilterMode { Default, Contains }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    public enum DropDownResizeHandleStyle { Default, DoubleRuling }

    public enum GradientAlignment { Default, Element }

    public enum GradientStyle { Default, Horizontal, Vertical, Elliptical }

    public enum ImageBackgroundStyle { Default, Centered, Stretched }

    public enum ScaleImage { Default, Never }

    public enum TextTrimming { Default, EllipsisCharacter }

    public enum UIElementBorderStyle { Default, Solid, Dotted }

    /// <summary>Appearance settings; only colours and the text alignment are kept.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public short AlphaLevel { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Image Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }

        public void ResetBackColor() { BackColor = Color.Empty; }
        public void ResetForeColor() { ForeColor = Color.Empty; }
    }

    /// <summary>Holds one appearance (a tool's large or small look).</summary>
    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Style library loader: appearance only, it loads nothing.</summary>
    public static class StyleManager
    {
        public static void Load(string fileName) { }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    /// <summary>Inbox control style settings: appearance only, kept and not applied.</summary>
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings(DefaultableBoolean useAppStyling) : this(null, useAppStyling) { }

        public InboxControlStyleSettings(string styleSetName, DefaultableBoolean useAppStyling)
        {
            StyleSetName = styleSetName;
            UseAppStyling = useAppStyling;
        }

        public string StyleSetName { get; private set; }
        public DefaultableBoolean UseAppStyling { get; private set; }
    }

    /// <summary>Inbox control styler: appearance only, it applies nothing.</summary>
    public class InboxControlStyler : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public InboxControlStyler(System.ComponentModel.IContainer container) { container.Add(this); }

        public void SetStyleSettings(System.Windows.Forms.Control control, InboxControlStyleSettings settings) { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
