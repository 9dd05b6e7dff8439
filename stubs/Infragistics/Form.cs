// Stand-in for Infragistics.Win.UltraWinForm and Infragistics.Win.UltraMessageBox (the Infragistics
// WinForms controls cannot be had here): form frame and message box styling, appearance only, so
// forms keep their own Windows frame and message boxes stay plain.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinForm
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    /// <summary>Form frame styling: appearance only.</summary>
    public class UltraFormManager : Component, ISupportInitialize
    {
        public UltraFormManager(IContainer container) { container.Add(this); }

        public Form Form { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A frame edge drawn by the form manager: the form keeps its own frame, so it stays hidden.</summary>
    public class UltraFormDockArea : Control
    {
        public UltraFormDockArea() { Visible = false; }

        public DockedPosition DockedPosition { get; set; }
        public UltraFormManager FormManager { get; set; }
        public int InitialResizeAreaExtent { get; set; }
    }
}

namespace Infragistics.Win.UltraMessageBox
{
    /// <summary>Message box styling: appearance only.</summary>
    public class UltraMessageBoxManager : Component
    {
        public UltraMessageBoxManager(IContainer container) { container.Add(this); }

        public Control ContainingControl { get; set; }
    }
}

// Namespaces the code imports without using a type from them.
namespace Infragistics.Shared
{
    internal static class ImportedOnly { }
}

namespace Infragistics.Win.UltraWinToolTip
{
    internal static class ImportedOnly { }
}
