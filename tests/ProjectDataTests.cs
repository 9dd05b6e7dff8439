/*
 * Tests ProjectDataSet against a real SQLite project file. Each test writes rows through its Add,
 * Update and Remove methods and reads them back through its Get and Fill methods, sometimes
 * through a second ProjectDataSet opened on the same path to show the data reached the file.
 * NewDrawing, Bom and Dim build the drawing row and the BOM and Dim tables that AddDrawing and
 * UpdateDrawing take together. The constructor creates the folder before each test, and Dispose
 * releases pooled connections before deleting it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BELLANIX.JALBEVAN.ProjectData;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    // Each test works on a new project file in a temporary folder.
    public class ProjectDataTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so the Guid suffix gives each test its own
        /// folder and file.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ProjectDataTests-" + Guid.NewGuid().ToString("N"));
        private readonly string _file;

        public ProjectDataTests()
        {
            Directory.CreateDirectory(_folder);
            // Only a path here: the first test shows that ProjectDataSet creates the file when it
            // is missing.
            _file = Path.Combine(_folder, "P-100.udasproj");
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the file open, which would make the recursive
            // delete fail.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }

        // A drawing row as DrawingForm's Add builds it: TagID -1 for a new tag.
        private static ProjectDataSet.DrawingRow NewDrawing(ProjectDataSet ds, string tagNo, string revNo, long setQty = 1)
        {
            // The row stays detached from ds.Drawing and is handed to AddDrawing by the caller.
            var dr = ds.Drawing.NewDrawingRow();
            dr.TagID = -1;
            // A first revision; the revision test overrides this with 2 and sets TagID to the
            // earlier serial.
            dr.RevSeqNo = 1;
            dr.TagNo = tagNo;
            dr.RevNo = revNo;
            dr.LoadUnit = "kgf";
            dr.LengthUnit = "mm";
            dr.TemperatureUnit = "C";
            dr.PressureUnit = "kPa";
            dr.ItemWeightUnit = "kg";
            dr.SetQty = setQty;
            return dr;
        }

        /// <summary>
        /// Each part has quantity 1, so its total equals its unit weight: Bom(7.5m, 2.25m) gives
        /// parts 1 and 2 with totals 7.5 and 2.25. TagSerialNo is never set here; the stored rows
        /// take the drawing's serial.
        /// </summary>
        private static ProjectDataSet.BOMDataTable Bom(params decimal[] weights)
        {
            var dt = new ProjectDataSet.BOMDataTable();
            for (int i = 0; i < weights.Length; i++)
            {
                var row = dt.NewBOMRow();
                row.PartNo = i + 1;
                row.Desc = "PART " + (i + 1);
                row.QtyAccessor = 1m;
                row.UnitWgtAccessor = weights[i];
                row.TotalWgtHolderAccessor = weights[i];
                dt.AddBOMRow(row);
            }
            return dt;
        }

        /// <summary>
        /// Every value is 100; with no names the table is empty, which UpdateDrawing uses to clear
        /// a drawing's dims.
        /// </summary>
        private static ProjectDataSet.DimDataTable Dim(params string[] names)
        {
            var dt = new ProjectDataSet.DimDataTable();
            foreach (var name in names)
            {
                var row = dt.NewDimRow();
                row.DimName = name;
                row.DimValueAccessor = 100m;
                dt.AddDimRow(row);
            }
            return dt;
        }

        [Fact]
        public void NewProjectFile_ProjectRowAddedReadUpdated_PipeMaterialsListed()
        {
            var ds = new ProjectDataSet(_file);
            // A newly created file has no project row, so GetProject returns null instead of
            // throwing.
            Assert.Null(ds.GetProject());
            Assert.True(File.Exists(_file));

            var row = ds.Project.NewProjectRow();
            row.ProjectSerialNo = 1;
            row.ProjectNo = "P-100";
            row.ProjectName = "Plant";
            row.LoadUnit = "kgf";
            row.VariabilityPercentAccessor = 25m;
            // A null accessor value is stored as DBNull, as the read-back check shows.
            row.PermissibleAngleAccessor = null;
            Assert.Equal(1, ds.AddProject(row));
            foreach (var spec in new[] { "A106-B", "A312-TP304" })
            {
                var matl = ds.PipeMatl.NewPipeMatlRow();
                matl.MatlSpec = spec;
                matl.MatlType = "CS";
                Assert.Equal(1, ds.AddPipeMatl(matl));
            }

            // A second dataset on the same file proves the row was written to disk, not only
            // cached.
            var read = new ProjectDataSet(_file).GetProject();
            Assert.Equal("Plant", read.ProjectName);
            Assert.Equal(25m, read.VariabilityPercentAccessor);
            Assert.True(read.IsPermissibleAngleNull());

            // Edit as ProjectSettingDlg does, then reload the cached row in place by its key.
            ds.FillProjectTable(ds.Project);
            var cached = ds.Project[0];
            read.ProjectName = "Plant 2";
            read.PermissibleAngleAccessor = 4m;
            Assert.Equal(1, ds.UpdateProject(read));
            var dt = new ProjectDataSet.ProjectDataTable();
            ds.FillProjectTable(dt);
            // OverwriteChanges matches rows by primary key and replaces both current and original
            // values, so the existing row object is updated rather than a new one appended.
            dt.CopyToDataTable(ds.Project, LoadOption.OverwriteChanges);
            Assert.Same(cached, ds.Project[0]);
            Assert.Equal("Plant 2", cached.ProjectName);
            Assert.Equal(4m, cached.PermissibleAngle);

            Assert.Equal(new[] { "A106-B", "A312-TP304" }, ds.GetPipeMatl().Select(r => r.MatlSpec));
        }

        [Fact]
        public void FileOfAnotherSchema_GetProjectRaisesSQLiteException()
        {
            // A zero-length file opens as a database without the project tables, so the query
            // fails instead of returning null as it does for a newly created file.
            File.WriteAllText(_file, string.Empty);
            Assert.Throws<SQLiteException>(() => new ProjectDataSet(_file).GetProject());
        }

        [Fact]
        public void DrawingAdded_ReadBySerial_EditedAndSaved()
        {
            var ds = new ProjectDataSet(_file);
            var dr = NewDrawing(ds, "T-01", "0");
            // More digits than the file keeps: the save below must still find the row.
            dr.DgnTempAccessor = 1m / 3m;
            Assert.Equal(1, ds.AddDrawing(dr, Bom(7.5m, 2.25m), Dim("A", "B")));
            // Read right after AddDrawing; it is then used as the drawing's TagSerialNo.
            long serial = ds.LastInsertRowID;

            var row = ds.GetDrawingByTagSerialNo(serial);
            // A new tag given TagID -1 is stored with its own serial as TagID.
            Assert.Equal(serial, row.TagID);
            Assert.Equal("T-01", row.TagNo);
            // One third comes back with 15 significant digits, yet the update below still matches
            // the row.
            Assert.Equal(0.333333333333333m, row.DgnTempAccessor);
            Assert.True(row.IsTitleNull());
            var bom = ds.GetBOMByTagSerialNo(serial);
            Assert.Equal(new[] { 7.5m, 2.25m }, bom.Select(r => r.TotalWgtHolder));
            Assert.All(bom, r => Assert.Equal(serial, r.TagSerialNo));
            Assert.Equal(2, ds.GetDimByTagSerialNo(serial).Rows.Count);

            row.Title = "Edited";
            row.DgnTempAccessor = null;
            // BOM and Dim rows are replaced as a whole: two parts become one, and two dims become
            // none.
            Assert.Equal(1, ds.UpdateDrawing(row, Bom(3m), Dim()));
            var saved = ds.GetDrawingByTagSerialNo(serial);
            Assert.Equal("Edited", saved.Title);
            Assert.Null(saved.DgnTempAccessor);
            Assert.Equal(3m, ds.GetBOMByTagSerialNo(serial).Single().TotalWgtHolder);
            Assert.Empty(ds.GetDimByTagSerialNo(serial));

            // An unchanged row is not written, nor are the tables passed with it.
            Assert.Equal(0, ds.UpdateDrawing(saved, Bom(1m, 1m), Dim("C")));
            Assert.Single(ds.GetBOMByTagSerialNo(serial));
        }

        [Fact]
        public void RevisionAdded_ListsShowLatestFirstAndLatestOnly()
        {
            var ds = new ProjectDataSet(_file);
            ds.AddDrawing(NewDrawing(ds, "T-01", "0"), Bom(1m), Dim("A"));
            long first = ds.LastInsertRowID;
            // Revise: the same TagID, the next RevSeqNo, the loaded BOM rows (still under the old serial).
            var rev = NewDrawing(ds, "T-01", "A");
            rev.TagID = first;
            rev.RevSeqNo = 2;
            // The BOM and Dim tables loaded under the first serial are passed as they stand to the
            // new revision.
            Assert.Equal(1, ds.AddDrawing(rev, ds.GetBOMByTagSerialNo(first), ds.GetDimByTagSerialNo(first)));
            long second = ds.LastInsertRowID;

            var tagRev = new ProjectDataSet.V_Drawing_TagRevDataTable();
            ds.FillV_Drawing_TagRevTable(tagRev);
            // Filling twice still gives two rows, not four, because rows with the same key are
            // merged.
            ds.FillV_Drawing_TagRevTable(tagRev);
            // Latest revision first: the second serial comes before the first.
            Assert.Equal(new[] { second, first }, tagRev.Select(r => r.TagSerialNo));
            Assert.All(tagRev, r => Assert.Equal(first, r.TagID));

            var lastRev = new ProjectDataSet.V_Drawing_TagLastRevDataTable();
            ds.FillV_Drawing_TagLastRevTable(lastRev);
            Assert.Equal("A", lastRev.Single().RevNo);
            // The superseded revision's serial is absent from the last-revision view.
            Assert.Null(lastRev.FindByTagSerialNo(first));
            // Only the latest revision's serial appears in the BOM list.
            Assert.Equal(new[] { second }, ds.GetBOMListOfLastRevisions().Rows.Cast<DataRow>().Select(r => (long)r["TagSerialNo"]));

            var block = ds.GetDrawingRevisionBlockByTagID(first);
            // Unlike the tag-revision view, the block lists revisions in ascending order.
            Assert.Equal(new[] { "0", "A" }, block.Rows.Cast<DataRow>().Select(r => (string)r["RevNo"]));
            Assert.True(block.Columns.IndexOf("Approved") < 8);
        }

        [Fact]
        public void DrawingRemoved_WithItsBOMAndDimRows()
        {
            var ds = new ProjectDataSet(_file);
            ds.AddDrawing(NewDrawing(ds, "T-01", "0"), Bom(1m, 2m), Dim("A"));
            long serial = ds.LastInsertRowID;

            Assert.Equal(1, ds.RemoveDrawingByTagSerialNo(serial));
            Assert.Null(ds.GetDrawingByTagSerialNo(serial));
            Assert.Empty(ds.GetBOMByTagSerialNo(serial));
            Assert.Empty(ds.GetDimByTagSerialNo(serial));
            // Removing a serial that no longer exists returns 0 instead of throwing.
            Assert.Equal(0, ds.RemoveDrawingByTagSerialNo(serial));
        }

        [Fact]
        public void BOMSummary_TotalsPerDrawingAsTypedDecimals()
        {
            var ds = new ProjectDataSet(_file);
            // T-01 with SetQty 2: (7.5 + 2.25) × 2 = 19.5. T-02: 10.5 × 1. T-03 has no BOM rows,
            // so its weight is DBNull while its Qty is still 1.
            ds.AddDrawing(NewDrawing(ds, "T-01", "0", 2), Bom(7.5m, 2.25m), Dim());
            ds.AddDrawing(NewDrawing(ds, "T-02", "0"), Bom(10.5m), Dim());
            ds.AddDrawing(NewDrawing(ds, "T-03", "0"), Bom(), Dim());

            var summary = ds.GetBOMSummary();
            // A decimal column lets Merge copy exact values into the decimal columns below.
            Assert.Equal(typeof(decimal), summary.Columns["Weight"].DataType);
            // BOMSummaryForm merges it into its own table of decimal columns.
            var dt = new DataTable();
            dt.Columns.Add("TagNo", typeof(string));
            dt.Columns.Add("Qty", typeof(decimal));
            dt.Columns.Add("Weight", typeof(decimal));
            // MissingSchemaAction.Ignore drops any summary columns that the target table lacks.
            dt.Merge(summary, false, MissingSchemaAction.Ignore);
            Assert.Equal(new object[] { "T-01", 2m, 19.5m }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "T-02", 1m, 10.5m }, dt.Rows[1].ItemArray);
            Assert.Equal(new object[] { "T-03", 1m, DBNull.Value }, dt.Rows[2].ItemArray);
        }
    }
}
