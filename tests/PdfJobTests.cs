using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.DrawingApp;
using BELLANIX.JALBEVAN.ProjectData;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using O2S.Components.PDFView4NET;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    // The PDF jobs as a user runs them: a VS drawing saved in a project made in a temp folder,
    // previewed from its DrawingForm or listed in the drawing list. Each test reads the text back
    // from the PDF produced (pdftotext).
    public class PdfJobTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "PdfJobTests-" + Guid.NewGuid().ToString("N"));
        private readonly string _file;
        private MainForm _main;

        public PdfJobTests()
        {
            Directory.CreateDirectory(_folder);
            _file = Path.Combine(_folder, "P-10.udasproj");
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        // The project as ProjectSettingDlg creates it, the program started with it open, and one
        // drawing in it.
        private void Start()
        {
            var ds = new ProjectDataSet(_file);
            var row = ds.Project.NewProjectRow();
            row.ProjectSerialNo = 1;
            row.ProjectNo = "P-10";
            row.ProjectName = "PLANT TEN";
            row.Owner = row.Contractor = "";
            row.LoadUnit = "kgf";
            row.LengthUnit = "mm";
            row.TemperatureUnit = "Celsius";
            row.PressureUnit = "bar";
            row.ItemWeightUnit = "kg";
            row.EWDir = "+X/-X";
            row.NSDir = "+Y/-Y";
            row.UDDir = "+Z/-Z";
            row.DefaultLoadType = "Hot Load";
            row.VariabilityPercentAccessor = 25m;
            row.PermissibleAngleAccessor = 4m;
            row.MaxRodLength = "2000mm";
            ds.AddProject(row);

            // The template PDFs, as the catalog update server delivers them.
            string templates = Path.Combine(App.DataPath, "TemplatePDF");
            Directory.CreateDirectory(templates);
            foreach (string pdf in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Catalog", "TemplatePDF")))
                File.Copy(pdf, Path.Combine(templates, Path.GetFileName(pdf)), true);
            UserSettings.AddLastOpenProject(_file);
            _main = App.Start();
            App.Field<UltraComboEditor>(_main, "ucbeProjectList").Value = _file;
            _serial = AddDrawing("VS-101");
        }

        // A VS drawing as DrawingForm saves it after its Search; returns its serial.
        private long AddDrawing(string tagNo)
        {
            var p = new ItemSelectionParameter
            {
                InstTypeCode = "VS-A", PipeSizeCode = "100", PipeSize = "100A", PipeOD = 114.3m,
                PipeMatlType = MaterialType.C, DgnTemp = 300m, LoadType = LoadType.HotLoad,
                DgnLoad = new GeoVector { D = 500m }, ThmlMvt = new GeoVector { U = 20m },
                VSVarReq = 25m, DimA = 1000m, EL1 = 1500m,
            };
            var ism = new ItemSelectionManager(App.Catalog, "+X/-X", "+Y/-Y", "+Z/-Z", 4m, 2000m);
            ism.SetInstTypeAndUnitsAndParameter("VS-A", "kgf", "mm", "Celsius", "kg", p);
            var isr = ism.SelectBestItem(false);

            var ds = App.Projects[_file].ProjectDataSet;
            var dr = ds.Drawing.NewDrawingRow();
            dr.TagID = -1;
            dr.RevSeqNo = 1;
            dr.TagNo = tagNo;
            dr.RevNo = "0";
            dr.LoadUnit = "kgf";
            dr.LengthUnit = "mm";
            dr.TemperatureUnit = "Celsius";
            dr.PressureUnit = "bar";
            dr.ItemWeightUnit = "kg";
            dr.SetQty = 1;
            dr.InstTypeNo = "VS-A";
            dr.PipeSizeType = "DN";
            dr.PipeSize = "100";
            dr.DgnTempAccessor = 300m;
            dr.DgnLoadDownAccessor = 500m;
            dr.ThmlMoveUpAccessor = 20m;
            dr.VSVarReqAccessor = 25m;
            dr.DimensionAAccessor = 1000m;
            dr.Elevation1Accessor = 1500m;
            dr.VSSeries = isr.VSSeries;
            dr.VSSizeNo = isr.VSSizeNo.ToString();
            dr.HotLoadAccessor = isr.HotLoad;
            dr.ColdLoadAccessor = isr.ColdLoad;
            dr.PrintLocationYN = "Y";
            dr.LocationT1 = "NEAR PUMP";
            dr.LocationEW1Accessor = 1200m;
            dr.LocationNS1Accessor = 800m;
            // DrawingForm saves its text boxes' texts, empty ones as "".
            foreach (System.Data.DataColumn c in ds.Drawing.Columns)
                if (c.DataType == typeof(string) && dr.IsNull(c))
                    dr[c] = "";
            var bom = new ProjectDataSet.BOMDataTable();
            foreach (var bi in isr.BOMItems)
            {
                var b = bom.NewBOMRow();
                b.PartNo = bi.PartNo;
                b.Desc = bi.Desc ?? "";
                b.ModelCode = bi.ModelCode ?? "";
                b.Size = bi.Size ?? "";
                b.DimAccessor = bi.Dim;
                b.LengthAccessor = bi.Length;
                b.MatlSpec = bi.MatlSpec ?? "";
                b.QtyAccessor = bi.Qty;
                b.UnitWgtAccessor = bi.UnitWgt;
                b.TotalWgtHolderAccessor = bi.Qty * bi.UnitWgt;
                b.Remark = bi.Remark ?? "";
                b.Status = bi.Status ?? "";
                bom.AddBOMRow(b);
            }
            var dim = new ProjectDataSet.DimDataTable();
            foreach (var de in isr.DimElements)
            {
                var d = dim.NewDimRow();
                d.DimName = de.DimName;
                d.DimValueAccessor = (decimal?)de.Value;
                dim.AddDimRow(d);
            }
            ds.AddDrawing(dr, bom, dim);
            _main.ReloadDrawingListData(_file);
            return ds.LastInsertRowID;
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
            string printed = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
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
