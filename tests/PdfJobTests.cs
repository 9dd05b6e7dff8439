using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.DrawingApp;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using O2S.Components.PDFView4NET;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    // The PDF jobs as a user runs them: a VS drawing saved in a project made in a temp folder,
    // previewed from its DrawingForm or listed in the drawing list. Each test reads the text back
    // from the PDF produced (pdftotext).
    public class PdfJobTests : TempFolderTests
    {
        private readonly string _file;
        private MainForm _main;

        public PdfJobTests()
        {
            _file = Path.Combine(_folder, "P-10.udasproj");
        }

        // The project as ProjectSettingDlg creates it, the program started with it open, and one
        // drawing in it.
        private void Start()
        {
            App.NewProject(_file, "PLANT TEN");

            // The template PDFs, as the catalog update server delivers them.
            string templates = Path.Combine(App.DataPath, "TemplatePDF");
            Directory.CreateDirectory(templates);
            foreach (string pdf in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Catalog", "TemplatePDF")))
                File.Copy(pdf, Path.Combine(templates, Path.GetFileName(pdf)), true);
            _main = App.Start(_file);
            _serial = AddDrawing("VS-101");
        }

        // A VS drawing as DrawingForm saves it after its Search, shown in the explorer; returns its serial.
        private long AddDrawing(string tagNo)
        {
            long serial = App.AddDrawing(App.Projects[_file].ProjectDataSet, tagNo, -1, 1, "0", "VS-A", 500m, 1);
            _main.ReloadDrawingListData(_file);
            return serial;
        }

        private long _serial;

        private void Tool(string key)
        {
            var tm = App.Field<UltraToolbarsManager>(_main, "utmMain");
            App.Call(_main, "utmMain_ToolClick", tm, new ToolClickEventArgs(tm.Tools.First(t => t.Key == key)));
        }

        // A poppler tool's output.
        private static string Run(string tool, string arguments)
        {
            var psi = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        private static string PdfText(string file)
        {
            return Run("pdftotext", "-layout \"" + file + "\" -");
        }

        // Opens the drawing for editing from the project explorer and presses its Preview.
        private DrawingPreviewForm Preview()
        {
            _main.SetDrawingListFocusByTagSerialNo(_file, _serial);
            Tool("Drawing_Edit");
            App.Call(_main.ActiveMdiChild, "ubtnPreview_Click", null, EventArgs.Empty);
            return (DrawingPreviewForm)MainForm.DrawingPreviewContainerFormInstance.ActiveMdiChild;
        }

        private static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                if (match(c)) return c;
                Control found = Find(c, match);
                if (found != null) return found;
            }
            return null;
        }

        // The control's part on the screen as the screen shows it, once its paints are done.
        private static Bitmap Shown(Control control)
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Rectangle shown = Rectangle.Intersect(control.RectangleToScreen(control.ClientRectangle), Screen.PrimaryScreen.Bounds);
            var shot = new Bitmap(shown.Width, shown.Height);
            using (Graphics g = Graphics.FromImage(shot))
                g.CopyFromScreen(shown.Location, Point.Empty, shot.Size);
            return shot;
        }

        // Presses a dialog's button as a user does.
        private static void Press(Form dialog, string text)
        {
            ((Button)Find(dialog, c => c is Button && c.Text.Replace("&", "") == text)).PerformClick();
        }

        [Fact]
        public void Preview_ShowsTheDrawingOnItsA3Page_Zooms_AndClosingOnlyHides()
        {
            App.Run(() =>
            {
                Start();
                var preview = Preview();
                var view = App.Field<WheelZoomPDFPageView>(preview, "_wzppvwDrawingPreview");
                string file = Path.Combine(_folder, "preview.pdf");
                view.Document.Save(file);
                string text = PdfText(file);
                // Project, tag, BOM rows, dims and the location plan, all on the page.
                foreach (string s in new[] { "PLANT TEN", "VS-101", "Variable Spring Hanger Type A", "VSM-5", "RDFT-M16", "SS400", "EL. 1500", "1000 (*)", "NEAR PUMP", "1200" })
                    Assert.Contains(s, text);

                App.Call(preview, "tsbtnZoomFitWidth_Click", null, EventArgs.Empty);
                Assert.Equal(PDFZoomMode.FitPageWidth, view.ZoomMode);
                App.Call(preview, "tsbtnZoomActualSize_Click", null, EventArgs.Empty);
                Assert.Equal(100, view.Zoom);
                App.Field<ToolStripComboBox>(preview, "tscboZoom").SelectedItem = "200";
                Assert.Equal(200, view.Zoom);
                // Scrolled (as pan and the zoom clicks scroll), the page is drawn at its new place.
                Bitmap before = Shown(view);
                view.ScrollPosition = new Point(72, 72);
                Bitmap after = Shown(view);
                for (int y = 0; y < after.Height - 100; y += 8)
                    for (int x = 0; x < after.Width - 100; x += 8)
                    {
                        Assert.Equal(before.GetPixel(x + 72, y + 72), after.GetPixel(x, y));
                        Assert.NotEqual(view.BackColor.ToArgb(), after.GetPixel(x, y).ToArgb());
                    }
                App.Call(preview, "tsbtnZoomIn_Click", null, EventArgs.Empty);
                Assert.Equal(UserInteractiveWorkMode.ZoomIn, view.WorkMode);
                App.Call(preview, "tsbtnPanScan_Click", null, EventArgs.Empty);
                Assert.Equal(UserInteractiveWorkMode.Default, view.WorkMode);

                var container = MainForm.DrawingPreviewContainerFormInstance;
                container.Close();
                Assert.False(container.Visible);
                Assert.False(container.IsDisposed);
                Assert.Same(container, MainForm.DrawingPreviewContainerFormInstance);
                App.Close();
            });
        }

        [Fact]
        public void PreviewSaveAs_WritesTagRevPdfInThePdfFolderBesideTheProject()
        {
            App.Run(() =>
            {
                Start();
                var preview = Preview();
                App.Answering(() => App.Call(preview, "tsbtnSaveAs_Click", null, EventArgs.Empty), DialogResult.OK,
                    dialog => Press(dialog, "Save"));
                Assert.Contains("VS-101", PdfText(Path.Combine(_folder, "PDF", "VS-101_0.pdf")));
                App.Close();
            });
        }

        // The stand-in printer is CUPS's cups-pdf queue (the default destination), which writes
        // each job as a PDF into $HOME/PDF: the page arrives as one image, A3 at 200 dpi, fitted
        // into a landscape sheet.
        [Fact]
        public void PreviewPrint_SendsThePageToThePrinter()
        {
            string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(printed);
            var before = Directory.GetFiles(printed);
            App.Run(() =>
            {
                Start();
                var preview = Preview();
                App.Answering(() => App.Call(preview, "tsbtnPrint_Click", null, EventArgs.Empty), DialogResult.OK,
                    dialog => Press(dialog, "OK"));
                App.Close();
            });
            // Done when the queue is empty.
            string file = null;
            for (int i = 0; i < 150 && (file == null || Run("lpstat", "-o") != ""); i++)
            {
                System.Threading.Thread.Sleep(200);
                file = Directory.GetFiles(printed).Except(before).FirstOrDefault();
            }
            Assert.NotNull(file);
            Assert.Matches(@"Page size:\s+841 x 595", Run("pdfinfo", "\"" + file + "\""));
            Assert.Matches(@"\n\s+1\s+0\s+image\s+3308\s+233[89]\s", Run("pdfimages", "-list \"" + file + "\""));
        }

        [Fact]
        public void DrawingList_BatchPdfWritesAFilePerRow_CombinedPdfAPageAndBookmarkPerRow()
        {
            App.Run(() =>
            {
                Start();
                AddDrawing("VS-102");
                Tool("Data_DrawingList");
                var list = (DrawingListForm)_main.ActiveMdiChild;
                var grid = App.Field<UltraGrid>(list, "ugDrawingList");
                Action checkAll = () => { foreach (UltraGridRow r in grid.Rows) r.Cells["Check"].Value = true; };

                checkAll();
                App.Call(list, "uddbtnBatchPDF_Click", null, EventArgs.Empty);
                foreach (string tag in new[] { "VS-101", "VS-102" })
                    Assert.Contains(tag, PdfText(Path.Combine(_folder, "PDF", tag + "_0.pdf")));

                checkAll();
                var tm = App.Field<UltraToolbarsManager>(list, "ultraToolbarsManager1");
                App.Answering(() => App.Call(list, "ultraToolbarsManager1_ToolClick", tm, new ToolClickEventArgs(tm.Tools.First(t => t.Key == "BatchPDF_Combine"))),
                    DialogResult.OK, dialog => Press(dialog, "Save"));
                string combined = Path.Combine(_folder, "PDF", "PLANT TEN_CombinedPDF.pdf");
                var pages = PdfText(combined).Split('\f').Where(pg => pg.Trim() != "").ToList();
                Assert.Equal(2, pages.Count);
                Assert.Single(pages, pg => pg.Contains("VS-101"));
                Assert.Single(pages, pg => pg.Contains("VS-102"));
                using (var doc = PdfSharp.Pdf.IO.PdfReader.Open(combined, PdfSharp.Pdf.IO.PdfDocumentOpenMode.ReadOnly))
                    Assert.Equal(new[] { "VS-101_0", "VS-102_0" }, doc.Outlines.Select(o => o.Title).OrderBy(t => t));
                App.Close();
            });
        }
    }
}
