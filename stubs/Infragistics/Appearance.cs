// Stand-in for Infragistics.Win (the Infragistics WinForms controls cannot be had here):
// appearance and the shared enums, with the members the project calls.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    /// <summary>Appearance settings; only colours and the text alignment are kept.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public Image Image { get; set; }

        public void ResetBackColor() { BackColor = Color.Empty; }
        public void ResetForeColor() { ForeColor = Color.Empty; }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    /// <summary>Inbox control style settings: appearance only, kept and not applied.</summary>
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings(string styleSetName, DefaultableBoolean useAppStyling)
        {
            StyleSetName = styleSetName;
            UseAppStyling = useAppStyling;
        }

        public string StyleSetName { get; private set; }
        public DefaultableBoolean UseAppStyling { get; private set; }
    }

    /// <summary>Inbox control styler: appearance only, it applies nothing.</summary>
    public class InboxControlStyler : System.ComponentModel.Component
    {
        public void SetStyleSettings(System.Windows.Forms.Control control, InboxControlStyleSettings settings) { }
    }
}
