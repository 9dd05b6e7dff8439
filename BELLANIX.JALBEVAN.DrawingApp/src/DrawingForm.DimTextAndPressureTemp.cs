/*
 * Draws dimension labels onto the installation-type picture and converts the design pressure and
 * temperature when their unit selectors change. Label drawing starts from a fresh copy of the
 * source bitmap, then writes text at positions computed from catalog rows for the selected
 * installation code. Each unit handler converts from the unit its label still shows, keeps the
 * unformatted result in the editor's Tag and shows a formatted copy. Because the next conversion
 * starts from Tag rather than the rounded text, switching units back and forth does not pile up
 * rounding.
 */
using Infragistics.Win.UltraWinGrid;
using BELLANIX.JALBEVAN.CatalogData;
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;
using Windows = System.Windows;
using Media = System.Windows.Media;
using Point = System.Drawing.Point;
using Pens = System.Drawing.Pens;
using Rectangle = System.Drawing.Rectangle;
using RectangleF = System.Drawing.RectangleF;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        private void Dim_ValueChanged(object sender, EventArgs e)
        {
            if (ucbeInstType.Value == null)
            {
                return;
            }

            string strInstTypeCode = ucbeInstType.Value.ToString();
            // A copy is drawn on, so labels from earlier calls never build up on the source image.
            Bitmap bmp = new Bitmap(_bmpInstTypeSrc);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                foreach (CatalogDataSet.PicDimRow dr in Program.Catalog.PicDim.AsEnumerable().Where(c => c.InstallationCode == strInstTypeCode).ToList())
                {
                    Windows.Point pt1 = new Windows.Point((double)dr.Pt1x, (double)dr.Pt1y);
                    Windows.Point pt2 = new Windows.Point((double)dr.Pt2x, (double)dr.Pt2y);
                    double dAngle = dr.Angle;
                    double dExtOut = dr.ExtOut;
                    double dExtIn = dr.ExtIn;
                    double dS1 = dr.S1;
                    double dS2 = dr.S2;

                    // Rotating by Angle degrees and then flipping y turns the unit x-vector into
                    // the extension direction in image coordinates, where y grows downward. With
                    // Angle 90, (1,0) rotates to (0,1) and flips to (0,-1), which points up.
                    Media.Matrix m = Media.Matrix.Identity;
                    m.Rotate(dAngle);
                    m.Scale(1, -1);
                    Windows.Vector v = m.Transform(new Windows.Vector(1, 0));

                    Windows.Point pt1In = pt1 + v * dExtIn;
                    Windows.Point pt2In = pt2 + v * dExtIn;
                    // The label sits at the midpoint of the offset points, shifted sideways by ST.
                    // For example, pt1 (0,0), pt2 (100,0), ExtIn 10, Angle 90 and ST 5 give
                    // (0,-10) and (100,-10), so the label lands at (55,-10).
                    Windows.Point ptDim = pt1In + (pt2In - pt1In) / 2 + new Windows.Vector((double)dr.ST, 0);

                    // Rows whose Desc matches neither key draw nothing. An empty editor falls back
                    // to the plain letter.
                    if (dr.Desc == InputKey_DimA)
                    {
                        string strText = string.IsNullOrEmpty(uteDimA.Text) ? "A" : uteDimA.Text;
                        // Near alignment with a centered line alignment starts the text at ptDim
                        // and centers it vertically on that point.
                        g.DrawString(strText, new Font("Arial", 16.4f), Brushes.Black
                                    , WPointToDPoint(ptDim)
                                    , new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
                    }
                    else if (dr.Desc == InputKey_DimB)
                    {
                        string strText = string.IsNullOrEmpty(uteDimB.Text) ? "B" : uteDimB.Text;
                        g.DrawString(strText, new Font("Arial", 16.4f), Brushes.Black
                                    , WPointToDPoint(ptDim)
                                    , new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
                    }
                }
            }

            upbxInstallationTypeImage.Image = bmp;
        }

        private void uopsPressureUnit_ValueChanged(object sender, EventArgs e)
        {
            if (uopsPressureUnit.Value == null)
            {
                return;
            }

            string strUnitFrom = string.Empty;
            string strUnitTo = uopsPressureUnit.Value.ToString();

            // Pressure is always shown with no decimal places.
            _strPressureFormat = "0";

            if (!string.IsNullOrEmpty(uteDgnPressure.Text))
            {
                // The label still names the old unit here because it is updated only after
                // conversion. The superscript form is rewritten before it is passed to
                // ConvertUnit.
                strUnitFrom = ulblDgnPressureUnit.Text == "kgf/cm²" ? "kgf/cm^2" : ulblDgnPressureUnit.Text;
                // The first conversion seeds Tag from the editor's value. After that, Tag carries
                // the unrounded result.
                uteDgnPressure.Tag = uteDgnPressure.Tag == null ? uteDgnPressure.Value : uteDgnPressure.Tag;
                decimal? convertedVal = uteDgnPressure.Tag.ToDecimal().ConvertUnit(strUnitFrom, strUnitTo);
                uteDgnPressure.Tag = convertedVal;
                uteDgnPressure.Text = convertedVal.Format(_strPressureFormat);
            }
            ulblDgnPressureUnit.Text = uopsPressureUnit.Text;
        }

        private void uopsTemperatureUnit_ValueChanged(object sender, EventArgs e)
        {
            if (uopsTemperatureUnit.Value == null)
            {
                return;
            }

            string strUnitFrom = string.Empty;
            string strUnitTo = uopsTemperatureUnit.Value.ToString();

            // The temperature format comes from the catalog's decimal places for the target unit.
            _strTemperatureFormat = Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Temperature", strUnitTo).DecimalPlaces.NumberFormat();

            if (!string.IsNullOrEmpty(uteDgnTemp.Text))
            {
                // Any label other than "°C" is treated as Fahrenheit.
                strUnitFrom = ulblDgnTempUnit.Text == "°C" ? "Celsius" : "Fahrenheit";
                uteDgnTemp.Tag = uteDgnTemp.Tag == null ? uteDgnTemp.Value : uteDgnTemp.Tag;
                decimal? convertedVal = uteDgnTemp.Tag.ToDecimal().ConvertUnit(strUnitFrom, strUnitTo);
                uteDgnTemp.Tag = convertedVal;
                uteDgnTemp.Text = convertedVal.Format(_strTemperatureFormat);
            }
            ulblDgnTempUnit.Text = uopsTemperatureUnit.Text;
        }
    }
}
