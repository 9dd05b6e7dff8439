/*
 * Drives the Data tools' list windows end to end through MainForm. Each test starts the program on
 * the P-11 project that the constructor builds, clicks toolbar tools by calling their private
 * ToolClick handlers with reflection, and then checks three things: the grid, the files written
 * beside the project file, and the project data. FileDialog answers the platform file dialog by
 * pressing its own controls, and Row and Tags read grid rows by TagNo. Start must run inside
 * App.Run before any tool is clicked, because Tool reads _main. Each test ends with App.Close.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.DrawingApp;
using ClosedXML.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    // The Data tools' windows on a project with several drawings, opened from MainForm's tools.
    // The project P-11 holds T-01 (VS-A, revisions 0 and 1), T-02 (CS-A), T-03 (SN-A, never
    // selected) and T-04 (CS-A with a negative load), each but T-03 saved with its selection.
    public class ListWindowJobTests : TempFolderTests
    {
        /// <summary>
        /// Project file path under the per-test folder, P-11/P-11.udasproj. ProjectFolder derives
        /// the Export, PDF and Log folders from its directory.
        /// </summary>
        private readonly string _db;
        /// <summary>
        /// Set only by Start. Tool reads it, so every test calls Start before its first tool click.
        /// </summary>
        private MainForm _main;

        public ListWindowJobTests()
        {
            _db = Path.Combine(_folder, "P-11", "P-11.udasproj");
            var ds = App.NewProject(_db, "Plant");
            // The returned serial number is kept so the next call can name this drawing as the
            // earlier revision of T-01.
            long t01 = App.AddDrawing(ds, "T-01", -1, 1, "0", "VS-A", 500m, 1);
            // Passing t01 as the parent makes revision 1 a later revision of the same tag. The
            // list therefore shows T-01/1 by default and both revisions after Refresh_All.
            App.AddDrawing(ds, "T-01", t01, 2, "1", "VS-A", 600m, 1);
            App.AddDrawing(ds, "T-02", -1, 1, "0", "CS-A", 1000m, 2);
            // T-03 and T-04 are added with select: false. The batch selection test checks them and
            // expects a BOM only for T-03, while T-04 fails on its -5 load and is logged.
            App.AddDrawing(ds, "T-03", -1, 1, "0", "SN-A", 800m, 1, select: false);
            App.AddDrawing(ds, "T-04", -1, 1, "0", "CS-A", -5m, 1, select: false);
        }

        // Starts the program with P-11 chosen in the project explorer.
        private void Start()
        {
            // The MainForm is kept because Tool reaches its toolbar and MDI children through it.
            _main = App.Start(_db);
        }

        // Clicks a MainForm tool and returns the window of that type it shows.
        private T Tool<T>(string key) where T : Form
        {
            // utmMain_ToolClick is private, so it is invoked by reflection with event args for the
            // tool whose Key matches. First throws if no tool has that key.
            var utm = App.Field<UltraToolbarsManager>(_main, "utmMain");
            App.Call(_main, "utmMain_ToolClick", utm, new ToolClickEventArgs(utm.Tools.First(t => t.Key == key)));
            // Pumps pending messages, so window work queued by the handler runs before the MDI
            // children are read.
            Application.DoEvents();
            // Single fails if the click left no window of type T or more than one. This is how the
            // open-once tests prove a second click reuses the window.
            return _main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// Clicks a tool on a list window's own toolbar by calling its private handler, as Tool
        /// does for MainForm. Unlike Tool, it neither pumps messages nor returns a window.
        /// </summary>
        private static void ListTool(Form form, string key)
        {
            var utm = App.Field<UltraToolbarsManager>(form, "ultraToolbarsManager1");
            App.Call(form, "ultraToolbarsManager1_ToolClick", utm, new ToolClickEventArgs(utm.Tools.First(t => t.Key == key)));
        }

        // Answers a file dialog as a user does: types the name, then Save or Open.
        private static Action<Form> FileDialog(string fileName)
        {
            return form =>
            {
                // The action receives the dialog's form, whose private field owner holds the
                // FileDialog. That dialog's private combo box and button are reached the same way.
                // If a field is absent, GetValue or the cast throws and the test fails.
                var dlg = (FileDialog)form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // A null name leaves the dialog's suggested file name in place. The export tests
                // rely on this and then check the suggested name's pattern.
                if (fileName != null)
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dlg)).Text = fileName;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dlg)).PerformClick();
            };
        }

        private static UltraGridRow Row(UltraGrid grid, string tagNo)
        {
            // Single throws when no row, or more than one row, carries the TagNo. After
            // Refresh_All shows both T-01 revisions it would fail for T-01, so it is only used
            // while the latest revisions are listed.
            return grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.GetCellValue("TagNo") == tagNo);
        }

        private static string[] Tags(UltraGrid grid)
        {
            // Each row becomes TagNo/RevNo, e.g. T-01/1, in grid order, so array assertions also
            // check row order.
            return grid.Rows.Cast<UltraGridRow>().Select(r => r.GetCellValue("TagNo") + "/" + r.GetCellValue("RevNo")).ToArray();
        }

        private string ProjectFolder(string sub)
        {
            // Export, PDF and Log folders sit beside the project file, e.g. _folder/P-11/PDF.
            return Path.Combine(Path.GetDirectoryName(_db), sub);
        }

        [Fact]
        public void DrawingList_OpensOnce_ShowsLatestOrAllRevisions_AndTheHeaderBoxChecksEveryRow()
        {
            App.Run(() =>
            {
                Start();
                var list = Tool<DrawingListForm>("Data_DrawingList");
                // A second click of the same tool must bring back the same window, not open
                // another.
                Assert.Same(list, Tool<DrawingListForm>("Data_DrawingList"));
                Assert.Equal("Drawing List [P-11]", list.Text);
                var grid = App.Field<UltraGrid>(list, "ugDrawingList");
                // Only the latest revision of each tag is listed at first, so T-01 shows as
                // revision 1, and T-03 and T-04 appear whether or not they have a selection.
                Assert.Equal(new[] { "T-01/1", "T-02/0", "T-03/0", "T-04/0" }, Tags(grid));
                // The stored "DN" and "100" show as one value-list entry.
                Assert.Equal("DN|100", Row(grid, "T-02").GetCellValue("PipeSize"));

                // Refresh_All lists every revision, putting T-01/0 before T-01/1 for five rows.
                ListTool(list, "Refresh_All");
                Assert.Equal(new[] { "T-01/0", "T-01/1", "T-02/0", "T-03/0", "T-04/0" }, Tags(grid));
                // Clicking the drop-down button itself goes back to latest revisions only, leaving
                // four rows.
                App.Field<UltraDropDownButton>(list, "uddbtnRefresh").PerformClick();
                Assert.Equal(4, grid.Rows.Count);

                // Row index -1 addresses the header of column 0. The handler is called directly
                // with a left click at 5,5, and the next line expects every row's Check cell to be
                // true.
                App.Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                Assert.All(grid.Rows.Cast<UltraGridRow>(), r => Assert.True((bool)r.GetCellValue("Check")));
                App.Close();
            });
        }

        [Fact]
        public void BatchSelection_SelectsAndSavesEachCheckedRow_WithProgress_AndMarksAndLogsABadRow()
        {
            App.Run(() =>
            {
                Start();
                var list = Tool<DrawingListForm>("Data_DrawingList");
                var grid = App.Field<UltraGrid>(list, "ugDrawingList");
                // Checks the two drawings added without a selection, so the batch has one row that
                // can be selected and one with a negative load.
                foreach (var tag in new[] { "T-03", "T-04" })
                    Row(grid, tag).Cells["Check"].Value = true;
                bool progressShown = false;
                // A 1 ms timer samples the open forms while the click runs. progressShown stays
                // true once any tick sees a visible ProgressDlg, which needs the batch to pump
                // messages while it works.
                var timer = new Timer { Interval = 1 };
                timer.Tick += (s, e) => progressShown |= Application.OpenForms.OfType<ProgressDlg>().Any(f => f.Visible);
                timer.Start();
                App.Field<UltraButton>(list, "ubtnBatchSelection").PerformClick();
                // Disposed right after the click, so sampling stops before the assertions read the
                // result.
                timer.Dispose();

                Assert.True(progressShown);
                var ds = App.Projects[_db].ProjectDataSet;
                long t03 = ds.GetDrawing().Single(r => r.TagNo == "T-03").TagSerialNo;
                var t04 = ds.GetDrawing().Single(r => r.TagNo == "T-04");
                // T-03 gets exactly one BOM line, with model code SNH.
                Assert.Equal(new[] { "SNH" }, ds.GetBOMByTagSerialNo(t03).Select(b => b.ModelCode).ToArray());
                // The bad row is left without a BOM, and its tag is written to
                // Log/BatchSelection.log instead.
                Assert.Empty(ds.GetBOMByTagSerialNo(t04.TagSerialNo));
                Assert.Contains("T-04", File.ReadAllText(Path.Combine(ProjectFolder("Log"), "BatchSelection.log")));
                App.Close();
            });
        }

        [Fact]
        public void BatchPdf_WritesAFilePerCheckedRow_AndCombinedPdf_OnePagePerRow()
        {
            App.Run(() =>
            {
                Start();
                var list = Tool<DrawingListForm>("Data_DrawingList");
                var grid = App.Field<UltraGrid>(list, "ugDrawingList");
                Row(grid, "T-01").Cells["Check"].Value = true;
                Row(grid, "T-02").Cells["Check"].Value = true;
                // Clicking the drop-down button writes one PDF per checked row, named TagNo_RevNo.
                // The latest T-01 revision therefore gives T-01_1.pdf.
                App.Field<UltraDropDownButton>(list, "uddbtnBatchPDF").PerformClick();
                Assert.Equal(new[] { "T-01_1.pdf", "T-02_0.pdf" }, Directory.GetFiles(ProjectFolder("PDF")).Select(Path.GetFileName).OrderBy(f => f).ToArray());

                // Three rows are checked for the combine step, so the combined file must have
                // three pages.
                Row(grid, "T-01").Cells["Check"].Value = true;
                Row(grid, "T-02").Cells["Check"].Value = true;
                Row(grid, "T-03").Cells["Check"].Value = true;
                // Combine asks for a file name, and null keeps the suggestion. The expected name
                // is the project name Plant followed by _CombinedPDF.
                App.Answering(() => ListTool(list, "BatchPDF_Combine"), DialogResult.OK, FileDialog(null));
                // Import mode is used here only to read the page count and the outlines.
                using (var pdf = PdfSharp.Pdf.IO.PdfReader.Open(Path.Combine(ProjectFolder("PDF"), "Plant_CombinedPDF.pdf"), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
                {
                    Assert.Equal(3, pdf.PageCount);
                    // Each page gets one outline entry titled TagNo_RevNo, in row order.
                    Assert.Equal(new[] { "T-01_1", "T-02_0", "T-03_0" }, pdf.Outlines.Select(o => o.Title).ToArray());
                }
                App.Close();
            });
        }

        [Fact]
        public void DrawingExport_HidesTheCodesColumns_AndItsImportWithAnUnchangedRowAnEditedCellAndANewRow_Saves()
        {
            App.Run(() =>
            {
                Start();
                var list = Tool<DrawingListForm>("Data_DrawingList");
                var grid = App.Field<UltraGrid>(list, "ugDrawingList");
                Row(grid, "T-01").Cells["Check"].Value = true;
                Row(grid, "T-02").Cells["Check"].Value = true;
                // DoEvents lets work queued by the export click finish before the Export folder is
                // read. Single then requires exactly one file there.
                App.Answering(() => { App.Field<UltraButton>(list, "ubtnExportExcel").PerformClick(); Application.DoEvents(); }, DialogResult.OK, FileDialog(null));
                string file = Directory.GetFiles(ProjectFolder("Export")).Single();
                // The name is the project number, the word Drawing and a 14-digit stamp.
                Assert.Matches(@"P-11-Drawing-\d{14}\.xlsx$", file);

                using (var book = new XLWorkbook(file))
                {
                    var sheet = book.Worksheet(1);
                    // Among the used columns, exactly 1, 2, 18 and 53 are hidden.
                    Assert.Equal(new[] { 1, 2, 18, 53 }, sheet.ColumnsUsed().Where(c => c.IsHidden).Select(c => c.ColumnNumber()).ToArray());
                    // Row 1 holds the headers; rows 2 and 3 hold the two checked drawings.
                    Assert.Equal(3, sheet.LastRowUsed().RowNumber());
                    // Columns are found by header text, so the edits below don't depend on column
                    // positions.
                    int title = sheet.Row(1).CellsUsed().Single(c => c.GetString() == "Title").Address.ColumnNumber;
                    int tagId = sheet.Row(1).CellsUsed().Single(c => c.GetString() == "TagID").Address.ColumnNumber;
                    // Row 3 is T-02's row, as the later title check shows, and its Title becomes
                    // Edited.
                    sheet.Cell(3, title).Value = "Edited";
                    // Row 4 copies the edited row, then gets a blank TagID and the new tag T-05.
                    // Import should treat it as a new drawing with T-02's type, CS-A.
                    sheet.Row(3).CopyTo(sheet.Row(4));
                    sheet.Cell(4, tagId).Value = Blank.Value;
                    sheet.Cell(4, sheet.Row(1).CellsUsed().Single(c => c.GetString() == "TagNo").Address.ColumnNumber).Value = "T-05";
                    book.Save();
                }

                string[] statuses = null;
                // The preview callback reads every row's ImportStatus before clicking Import, so
                // the statuses are those the preview showed.
                App.Answering(() => App.Field<UltraButton>(list, "ubtnImportExcel").PerformClick(), DialogResult.OK, FileDialog(file), dlg =>
                {
                    statuses = App.Field<UltraGrid>(dlg, "ugPreview").Rows.Cast<UltraGridRow>().Select(r => (string)r.GetCellValue("ImportStatus")).ToArray();
                    App.Field<UltraButton>(dlg, "ubtnImport").PerformClick();
                });
                // Sheet order gives T-01 untouched, T-02 edited and T-05 new.
                Assert.Equal(new[] { "No change", "Update", "Add" }, statuses);
                var drawings = App.Projects[_db].ProjectDataSet.GetDrawing();
                Assert.Equal("Edited", drawings.Single(r => r.TagNo == "T-02").Title);
                Assert.Equal("CS-A", drawings.Single(r => r.TagNo == "T-05").InstTypeNo);
                // The list is reloaded after the import and shows T-05 at revision 0.
                Assert.Contains("T-05/0", Tags(grid));
                App.Close();
            });
        }

        [Fact]
        public void BomList_ShowsTheBomOfEachLatestRevision_RefreshesAndExports()
        {
            App.Run(() =>
            {
                Start();
                var bomList = Tool<BOMListForm>("Data_BOMList");
                // Like the drawing list, a second click must return the same BOM window.
                Assert.Same(bomList, Tool<BOMListForm>("Data_BOMList"));
                Assert.Equal("BOM List [P-11]", bomList.Text);
                var grid = App.Field<UltraGrid>(bomList, "ugBOMList");
                // Only the latest revision of drawings with a selection contributes: T-01 revision
                // 1 has two lines and T-02 has one. T-03 and T-04 have no BOM.
                Assert.Equal(new[] { "T-01/1/VSL", "T-01/1/RDFT", "T-02/0/CSV" },
                    grid.Rows.Cast<UltraGridRow>().Select(r => r.GetCellValue("TagNo") + "/" + r.GetCellValue("RevNo") + "/" + r.GetCellValue("ModelCode")).ToArray());

                var ds = App.Projects[_db].ProjectDataSet;
                // The drawing is removed straight from the data set, so only Refresh can drop
                // T-02's line from the grid.
                ds.RemoveDrawingByTagSerialNo(ds.GetDrawing().Single(r => r.TagNo == "T-02").TagSerialNo);
                App.Field<UltraButton>(bomList, "ubtnRefresh").PerformClick();
                Assert.Equal(2, grid.Rows.Count);

                App.Answering(() => { App.Field<UltraButton>(bomList, "ubtnExportExcel").PerformClick(); Application.DoEvents(); }, DialogResult.OK, FileDialog(null));
                string file = Directory.GetFiles(ProjectFolder("Export")).Single();
                // The window name in the file name keeps its space, as in P-11-BOM List-.
                Assert.Matches(@"P-11-BOM List-\d{14}\.xlsx$", file);
                using (var book = new XLWorkbook(file))
                    Assert.Equal(3, book.Worksheet(1).LastRowUsed().RowNumber());
                App.Close();
            });
        }

        [Fact]
        public void BomSummary_TotalsTheLatestRevisions_RefreshesAndExports()
        {
            App.Run(() =>
            {
                Start();
                var summary = Tool<BOMSummaryForm>("Data_BOMSummary");
                Assert.Same(summary, Tool<BOMSummaryForm>("Data_BOMSummary"));
                var grid = App.Field<UltraGrid>(summary, "ugBOMSummary");
                // Four summary rows are listed, and a refresh must keep the same count.
                Assert.Equal(4, grid.Rows.Count);
                App.Field<UltraButton>(summary, "ubtnRefresh").PerformClick();
                Assert.Equal(4, grid.Rows.Count);
                // The footer under the rows: the label under Q'ty, the weights' total under Weight.
                Application.DoEvents();
                // The expected total sums the Weight cells of the four rows, counting non-decimal
                // cells as nothing, and formats it with two decimals.
                string total = grid.Rows.Sum(r => r.Cells["Weight"].Value as decimal?).Value.ToString("0.00");
                // The grid is also a DataGridView. Its row 4, after the four data rows, is the
                // footer row.
                var footer = ((DataGridView)grid).Rows[4];
                Assert.Equal(new object[] { "Total : ", total }, new[] { footer.Cells["Qty"].Value, footer.Cells["Weight"].Value });

                App.Answering(() => { App.Field<UltraButton>(summary, "ubtnExportExcel").PerformClick(); Application.DoEvents(); }, DialogResult.OK, FileDialog(null));
                string file = Directory.GetFiles(ProjectFolder("Export")).Single();
                Assert.Matches(@"P-11-BOM Summary-\d{14}\.xlsx$", file);
                using (var book = new XLWorkbook(file))
                {
                    var sheet = book.Worksheet(1);
                    // Header, four rows and the footer make row 6 the last used row, and its
                    // Weight cell holds the same formatted total.
                    Assert.Equal(6, sheet.LastRowUsed().RowNumber());
                    Assert.Equal(total, sheet.Cell(6, sheet.Row(1).CellsUsed().Single(c => c.GetString() == "Weight").Address.ColumnNumber).GetString());
                }
                App.Close();
            });
        }

        [Fact]
        public void ProjectSettingEdit_RetitlesTheOpenListWindows()
        {
            App.Run(() =>
            {
                Start();
                var forms = new Form[] { Tool<DrawingListForm>("Data_DrawingList"), Tool<BOMListForm>("Data_BOMList"), Tool<BOMSummaryForm>("Data_BOMSummary") };
                // Tool still returns the one open Drawing List, so its Single check holds while
                // the callback handles the project dialog.
                App.Answering(() => Tool<DrawingListForm>("Project_Edit"), DialogResult.OK, dlg =>
                {
                    // Mono may pump this tick while the dialog is still being shown, before its
                    // modal loop; a click then would close it too early.
                    var later = new Timer { Interval = 300 };
                    // The timer runs once because it is disposed on its first tick. The number is
                    // then changed to P-11A and the dialog saved.
                    later.Tick += (s, e) =>
                    {
                        later.Dispose();
                        App.Field<UltraTextEditor>(dlg, "uteProjectNo").Text = "P-11A";
                        App.Field<UltraButton>(dlg, "ubtnSaveAndClose").PerformClick();
                    };
                    later.Start();
                });
                // Every open list window puts the new project number in its title.
                Assert.Equal(new[] { "Drawing List [P-11A]", "BOM List [P-11A]", "BOM Summary [P-11A]" }, forms.Select(f => f.Text).ToArray());
                App.Close();
            });
        }
    }
}
