/*
 * xUnit tests for a catalog database layer and for the item selection engine that reads it.
 * CatalogFixture builds one catalog file in a private temp folder and loads it once for each test
 * class that takes it through IClassFixture, so every test in that class shares the same Catalog.
 * The dataset test asks the fixture for a second, separate file because it writes edits and then
 * reloads them from disk. The selection tests run an ItemSelectionManager over the shared Catalog
 * for a 100A carbon steel pipe at 300 degrees under hot load. They check the chosen sizes, BOM
 * lines and messages against the catalog's initial data.
 */
using System;
using System.IO;
using System.Linq;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    /// <summary>
    /// A catalog made from the shipped scripts in a temp folder, then loaded as the program does.
    /// </summary>
    public class CatalogFixture : IDisposable
    {
        /// <summary>
        /// A fresh GUID under the temp path keeps separate runs from sharing files, and Dispose
        /// removes the folder with everything in it.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "CatalogDataTests_" + Guid.NewGuid().ToString("N"));

        public CatalogFixture()
        {
            Directory.CreateDirectory(Folder);
            // Built once per test class and shared, so tests that use Catalog must only read it.
            Catalog = Load(NewCatalogPath());
        }

        public CatalogDataSet Catalog { get; }

        public string NewCatalogPath()
        {
            string path = Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".cdb");
            // The dataset object is dropped at once, and only the file it leaves at path is used.
            // Each call gives a new file, so edits to it touch neither Catalog nor other tests.
            new UpdatableCatalogDataSet(path, true);
            return path;
        }

        public static CatalogDataSet Load(string path)
        {
            var ds = new CatalogDataSet(path);
            ds.FillData();
            return ds;
        }

        public void Dispose()
        {
            // An IOException, such as one from a file still held open, leaves the folder behind
            // instead of failing the run.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    public class CatalogDataSetTests : IClassFixture<CatalogFixture>
    {
        private readonly CatalogFixture _fx;

        public CatalogDataSetTests(CatalogFixture fx)
        {
            _fx = fx;
        }

        [Fact]
        public void NewCatalog_HoldsTheInitialData_AndSavesEditsThroughEachUpdate()
        {
            // Uses its own file because the test saves edits into it.
            string path = _fx.NewCatalogPath();
            var uds = new UpdatableCatalogDataSet(path);
            uds.FillData();
            Assert.Equal(6, uds.InstType.Rows.Count);
            Assert.Equal(15, uds.UnitPrecision.Rows.Count);

            uds.Const.FindByConst_UniqueNo(1).CSMinTrvlMarginLength = 30;
            // Each Update call returns the number of rows written, so one changed row gives 1.
            Assert.Equal(1, uds.UpdateConst(uds.Const));
            uds.PicDim.First(r => r.InstTypeCode == "VS-A" && r.Seq == 1).Pt2y = 120;
            Assert.Equal(1, uds.UpdatePicDim(uds.PicDim));
            uds.BorderTextCoord.First(r => r.TextLabel == "Title").X = 77;
            Assert.Equal(1, uds.UpdateBorderTextCoord(uds.BorderTextCoord));
            uds.DimTextCoord.FindByInstTypeCodeDimName("CS-A", "H").DimExpr = "[1] + 10";
            Assert.Equal(1, uds.UpdateDimTextCoord(uds.DimTextCoord));
            // A row whose original values hold NULLs is still found, and a row is added and one
            // deleted through the table-type dispatch.
            uds.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName("SNH", "3-100", "Weight").Value = 46;
            var added = (CatalogDataSet.PipeMatlRow)uds.PipeMatl.NewRow();
            added.MatlSpec = "A516 Gr.70";
            added.MatlType = "C";
            uds.PipeMatl.Rows.Add(added);
            uds.PipeMatl.First(r => r.MatlSpec == "A312 TP304").Delete();
            // ItemDim_ModelCode has one changed row. PipeMatl has one added row and one deleted
            // row, which gives 2.
            Assert.Equal(1, uds.UpdateDataTable(uds.ItemDim_ModelCode));
            Assert.Equal(2, uds.UpdateDataTable(uds.PipeMatl));

            // A new CatalogDataSet reads the file again, so the checks below see what was saved
            // rather than the edited rows in memory.
            var back = CatalogFixture.Load(path);
            Assert.Equal(30m, back.Const.FindByConst_UniqueNo(1).CSMinTrvlMarginLength);
            Assert.Equal(120L, back.PicDim.First(r => r.TypeNo == "VS-A" && r.Seq == 1).Pt2y);
            Assert.Equal(77L, back.BorderTextCoord.First(r => r.TextLabel == "Title").X);
            Assert.Equal("[1] + 10", back.DimTextCoord.FindByInstTypeCodeDimName("CS-A", "H").DimExpr);
            Assert.Equal(46m, back.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName("SNH", "3-100", "Weight").Value);
            // The two rows left from the initial data plus the added one. The list is sorted so
            // the order in which rows load back does not matter.
            Assert.Equal(new[] { "A106 Gr.B", "A335 P11", "A516 Gr.70" }, back.PipeMatl.Select(r => r.MatlSpec).OrderBy(s => s).ToArray());
        }
    }

    public class ItemSelectionTests : IClassFixture<CatalogFixture>
    {
        private readonly CatalogFixture _fx;

        public ItemSelectionTests(CatalogFixture fx)
        {
            _fx = fx;
        }

        /// <summary>
        /// Every test starts from the same pipe: 100A, 114.3 mm outside diameter, carbon steel, 300
        /// degrees, hot load. Only the downward load D and the upward movement U differ, and U is
        /// null when there is none. `more` adjusts the parameter before it is set. Asserting the
        /// setup call returns true makes a failed setup show up here rather than as a wrong
        /// selection.
        /// </summary>
        private ItemSelectionManager Manager(string instTypeCode, decimal downLoad, decimal? upMovement, Action<ItemSelectionParameter> more = null)
        {
            var p = new ItemSelectionParameter
            {
                InstTypeCode = instTypeCode,
                PipeSizeCode = "100",
                PipeSize = "100A",
                PipeOD = 114.3m,
                PipeMatlType = MaterialType.C,
                DgnTemp = 300m,
                LoadType = LoadType.HotLoad,
                DgnLoad = new GeoVector { D = downLoad },
                ThmlMvt = new GeoVector { U = upMovement },
            };
            more?.Invoke(p);
            var ism = new ItemSelectionManager(_fx.Catalog, "+X/-X", "+Y/-Y", "+Z/-Z", 4m, 2000m);
            Assert.True(ism.SetInstTypeAndUnitsAndParameter(instTypeCode, "kgf", "mm", "Celsius", "kg", p));
            return ism;
        }

        /// <summary>
        /// Every BOM line is also required to have the status "OK".
        /// </summary>
        private static void AssertBOM(BOMItem bi, string modelCode, string size, decimal dim, decimal unitWgt)
        {
            Assert.Equal("OK", bi.Status);
            Assert.Equal(modelCode, bi.ModelCode);
            Assert.Equal(size, bi.Size);
            Assert.Equal(dim, bi.Dim);
            Assert.Equal(unitWgt, bi.UnitWgt);
        }

        private static double? Dim(ItemSelectionResult isr, string name)
        {
            // Single throws when the name is missing or appears twice, so this also checks that
            // exactly one dimension carries that name.
            return isr.DimElements.Single(d => d.DimName == name).Value;
        }

        [Fact]
        public void VS_PicksTheFirstSpringWithinLoadAndVariability_AndSizesTheRodFromDimA()
        {
            var isr = Manager("VS-A", 500m, 20m, p => { p.VSVarReq = 25m; p.DimA = 1000m; p.EL1 = 1500m; }).SelectBestItem();

            Assert.Empty(isr.Messages);
            Assert.Equal(new object[] { "VSM", 5L, 20m, 500m, 600m, 40m, 60m, "M16" },
                new object[] { isr.VSSeries, isr.VSSizeNo, isr.VSVariability, isr.HotLoad, isr.ColdLoad, isr.HotSettingPos, isr.ColdSettingPos, isr.RodSize });
            // Spring: RTO 250 + cold setting 60. Rod: DimA - spring, length rounded up to 50 plus 50.
            AssertBOM(isr.BOMItems[0], "VSM", "5", 310m, 35.5m);
            AssertBOM(isr.BOMItems[1], "RDFT", "M16", 690m, 1.185m);
            // The rod dimension of 690 rounds up to 700, and 700 + 50 = 750.
            Assert.Equal(750m, isr.BOMItems[1].Length);
            Assert.Equal("SS400", isr.BOMItems[1].MatlSpec);
            // H is the spring's 310, L equals DimA and EL1 is the EL1 that was passed in.
            Assert.Equal(new double?[] { 310, 1000, 1500 }, new[] { Dim(isr, "H"), Dim(isr, "L"), Dim(isr, "EL1") });
        }

        [Fact]
        public void VS_LoadBeyondEverySize_IsRefused()
        {
            var isr = Manager("VS-A", 5000m, 20m, p => p.VSVarReq = 25m).SelectBestItem();

            // The requested load of 5000 lies above the top of the load range named in the
            // message, so no BOM line is made.
            Assert.Equal(new[] { "Could not find available VS size. (LoadRange=300~1600)" }, isr.Messages);
            Assert.Empty(isr.BOMItems);
        }

        [Fact]
        public void CS_PicksTheShortestTravelWithinSixPercent_AndPlacesTheSettingPoints()
        {
            var isr = Manager("CS-A", 1000m, 40m).SelectBestItem();

            Assert.Equal(new object[] { 100m, 10L, 1000m, 3m, 7m, "M20", "1000 ± 100" },
                new object[] { isr.CSTT, isr.CSSizeNo, isr.CSTableLoad, isr.CSHotPoint, isr.CSColdPoint, isr.RodSize, isr.LoadRange });
            // Factor 400 + half the travel.
            AssertBOM(isr.BOMItems.Single(), "CSV", "10", 420m, 120m);
            // 400 + 40 / 2 = 420, taking the 40 mm movement. This is both the BOM dimension and H.
            Assert.Equal(420, Dim(isr, "H"));
        }

        [Fact]
        public void SN_RatesTheStrokeFromTheMovement_AndSetsThePositions()
        {
            var isr = Manager("SN-A", 800m, 20m, p => p.DimA = 600m).SelectBestItem();

            // The expected values fit together as follows: DesignStroke is the 20 mm upward
            // movement with its sign flipped, cold is half the rated 100 and hot is 50 - 20 = 30.
            // DimCC takes DimA.
            Assert.Equal(new object[] { "3", 1500m, -20m, 100m, 50m, 30m, 600m },
                new object[] { isr.SNSizeNo, isr.RatedLoad, isr.DesignStroke, isr.RatedStroke, isr.ColdSettingPos, isr.HotSettingPos, isr.DimCC });
            AssertBOM(isr.BOMItems.Single(), "SNH", "3-100", 600m, 45m);
            Assert.Equal("C-C=600", isr.BOMItems[0].Remark);
        }

        [Fact]
        public void ST_PicksTheSmallestStrutForTheLoad_AndWeighsItsExtension()
        {
            var isr = Manager("ST-A", 800m, null, p => p.DimA = 700m).SelectBestItem();

            Assert.Equal("ST1", isr.STSizeNo);
            // 20 kg + (700 - 2 x (60 + 20)) mm x 3 kg/m.
            AssertBOM(isr.BOMItems.Single(), "SSA", "ST1", 700m, 21.62m);
            Assert.Equal(700m, isr.DimCC);
        }

        [Fact]
        public void RG_TakesTheLargerRodOfLoadAndPipe_AndAFixedRodGets20mm()
        {
            var isr = Manager("RG-A", 800m, null, p => p.DimA = 600m).SelectBestItem();

            Assert.Equal("M16", isr.RodSize);
            AssertBOM(isr.BOMItems[0], "UB", "100A", 130m, 1.2m);
            AssertBOM(isr.BOMItems[1], "RDFT", "M16", 470m, 0.7742m);
            // The rod runs from the 130 mm clamp to DimA, so 600 - 130 = 470, and the fixed rod's
            // 20 mm gives 470 + 20 = 490.
            Assert.Equal(490m, isr.BOMItems[1].Length);
            Assert.Equal(600, Dim(isr, "L"));
        }

        [Fact]
        public void UD_AlloyPipeAbove593C_TakesTheAlloyGrade()
        {
            // An alloy pipe at 600 degrees sits above the 593 degree limit in the test name.
            var isr = Manager("UD-A", 800m, null, p => { p.PipeMatlType = MaterialType.A; p.DgnTemp = 600m; }).SelectBestItem();

            Assert.Equal(800m, isr.DesignLoad);
            AssertBOM(isr.BOMItems.Single(), "PSG", "100A", 150m, 3.5m);
            // The remark repeats the BOM dimension of 150.
            Assert.Equal(new object[] { 2m, "A387Gr.91", "A=150" }, new object[] { isr.BOMItems[0].Qty, isr.BOMItems[0].MatlSpec, isr.BOMItems[0].Remark });
        }

        [Fact]
        public void AvailableItems_ListEveryVSSpringAndCSSizeThatFits()
        {
            var vs = Manager("VS-A", 500m, 20m, p => p.VSVarReq = 25m).SelectAvailableItems();
            // The first row is skipped, and only the rows after it are compared. VSM5 and its cold
            // load of 600 match the best item chosen in the first VS test.
            Assert.Equal(new[] { "VSM5", "VSL5", "VSL6" }, vs.Skip(1).Select(r => r.VSSeries + r.VSSizeNo).ToArray());
            Assert.Equal(new decimal?[] { 600m, 550m, 580m }, vs.Skip(1).Select(r => r.ColdLoad).ToArray());

            var cs = Manager("CS-A", 1000m, 40m).SelectAvailableItems();
            // Both fitting CS entries are size 10, with travel 100 and 150. The best item test
            // above took 100, the shorter of the two.
            Assert.Equal(new[] { "100/10", "150/10" }, cs.Skip(1).Select(r => r.CSTT + "/" + r.CSSizeNo).ToArray());
        }
    }
}
