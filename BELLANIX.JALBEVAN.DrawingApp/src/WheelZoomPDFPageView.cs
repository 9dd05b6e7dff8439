using System;
using System.Windows.Forms;
using O2S.Components.PDFView4NET;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// A page view that zooms with the mouse wheel about the pointer and tells when its work mode
    /// or zoom mode changes.
    /// </summary>
    public class WheelZoomPDFPageView : PDFPageView
    {
        // Zoom factor for one wheel notch.
        private const double WheelZoomStep = 1.25;

        public event EventHandler<EventArgs> WorkModeChanged;
        public event EventHandler<EventArgs> ZoomModeChanged;

        /// <summary>
        /// The view keeps the rendered page between paints either way.
        /// </summary>
        public bool CacheRenderedPages { get; set; }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Wheel up zooms in, wheel down zooms out; the page does not scroll.
            if (e.Delta == 0)
                return;
            double notches = e.Delta / (double)SystemInformation.MouseWheelScrollDelta;
            ZoomAt(Zoom * Math.Pow(WheelZoomStep, notches), e.Location);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The wheel reaches only the focused control.
            Focus();
        }

        protected override void OnWorkModeChanged(EventArgs e)
        {
            if (WorkModeChanged != null)
                WorkModeChanged(this, e);
        }

        protected override void OnZoomModeChanged(EventArgs e)
        {
            if (ZoomModeChanged != null)
                ZoomModeChanged(this, e);
        }
    }
}
