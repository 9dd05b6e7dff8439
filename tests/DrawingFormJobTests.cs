/*
 * Runs the drawing jobs end to end through the real forms. Each test makes a fresh project file in
 * its temp folder, opens MainForm on it, and then acts as a user would. It presses toolbar tools,
 * types into editors, picks combo rows, clicks buttons and tree rows, and answers dialogs, all
 * through private members found by name. Results are read back from the form's texts, the
 * project's saved tables and the rows of the project tree. Start must run first, because it sets
 * _main, which every helper uses. The helpers build on one another: Design and VSInputs fill a
 * form, NewVS adds one, and AddVS also searches and saves it. Each test body runs inside App.Run
 * and ends with App.Close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.DrawingApp;
using BELLANIX.JALBEVAN.ProjectData;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    // DrawingForm's jobs as a user runs them from MainForm's Drawing tools and project tree, on a
    // project made in a temp folder and opened as the program opens its last projects.
    public class DrawingFormJobTests : TempFolderTests
    {
        /// <summary>
        /// Each test instance gets its own file inside its own _folder, so tests share no project
        /// data.
        /// </summary>
        private readonly string _file;
        /// <summary>
        /// Null until Start runs.
        /// </summary>
        private MainForm _main;

        public DrawingFormJobTests()
        {
            _file = Path.Combine(_folder, "P-9.udasproj");
        }

        #region Helpers

        // The project as ProjectSettingDlg creates it, listed in the user settings, then the
        // program started and the project chosen in the explorer.
        private void Start()
        {
            // The project file must exist before Start opens it.
            App.NewProject(_file);
            _main = App.Start(_file);
        }

        private void Tool(string key)
        {
            // First throws if no tool has the key, so a mistyped key fails the test here.
            var tm = App.Field<UltraToolbarsManager>(_main, "utmMain");
            // The private click handler is called directly with that tool, as the toolbar would
            // call it.
            App.Call(_main, "utmMain_ToolClick", tm, new ToolClickEventArgs(tm.Tools.Cast<ToolBase>().First(t => t.Key == key)));
        }

        /// <summary>
        /// The cast fails if the active MDI child is not a DrawingForm.
        /// </summary>
        private DrawingForm Active { get { return (DrawingForm)_main.ActiveMdiChild; } }

        private UltraGrid Tree { get { return App.Field<UltraGrid>(_main, "ugDrawingList"); } }

        // Types into the editors, or chooses in the combos, of the form.
        private static void Set(DrawingForm f, params object[] nameValues)
        {
            // The arguments are name and value pairs, walked two at a time. An odd count throws
            // when nameValues[i + 1] is read.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                var c = App.Field<Control>(f, (string)nameValues[i]);
                // The value is set through reflection, so any editor or combo with a Value
                // property works. The value can be text such as "VS-A" or a number such as 6.
                c.GetType().GetProperty("Value").SetValue(c, nameValues[i + 1]);
                // Typing ends with a key release.
                App.Call(c, "OnKeyUp", new KeyEventArgs(Keys.None));
            }
        }

        private static string Text(DrawingForm f, string name) { return App.Field<Control>(f, name).Text; }

        // Drops the combo's list down, picks a row and closes the list, as a user does.
        private static void Pick(UltraCombo combo, object value)
        {
            // The order matters: the list is opened before the value is set and closed after it,
            // so the form's close handler sees the new value.
            App.Call(combo, "OnDropDown", EventArgs.Empty);
            combo.Value = value;
            App.Call(combo, "OnDropDownClosed", EventArgs.Empty);
        }

        // Clicks a button of the form and returns the message box texts it showed.
        private static List<string> Click(Form f, string button, params Action<Form>[] dialogs)
        {
            // Message boxes are answered with OK unless the caller handles a dialog itself.
            return App.Answering(() => App.Field<Button>(f, button).PerformClick(), DialogResult.OK, dialogs);
        }

        // The common design data of the catalog tests: 100A carbon pipe at 300 C.
        private static void Design(DrawingForm f, string tagNo)
        {
            // The tag number, revision "0" and design temperature "300" are typed as text. The
            // size and material are picked from their combo lists.
            Set(f, "uteTagNo", tagNo, "uteRevNo", "0", "uteDgnTemp", "300");
            Pick(App.Field<UltraCombo>(f, "ucbPipeSize"), "100");
            Pick(App.Field<UltraCombo>(f, "ucbPipeMatlSpec"), "A106 Gr.B");
        }

        private static void VSInputs(DrawingForm f)
        {
            // The VS-A inputs are a 500 design load down, a 20 thermal movement up, a variability
            // requirement of 25, dimension A of 1000 and EL1 of 1500.
            Set(f, "ucbeInstType", "VS-A", "uteDgnLoad_D", "500", "uteThmlMvt_U", "20", "uteVSVarReq", "25", "uteDimA", "1000", "uteEL1", "1500");
        }

        // Add with the design data and VS inputs typed.
        private DrawingForm NewVS(string tagNo)
        {
            Tool("Drawing_Add");
            var f = Active;
            Design(f, tagNo);
            VSInputs(f);
            return f;
        }

        // Add, VS inputs, Search, Save: the drawing every job but Add starts from.
        private DrawingForm AddVS(string tagNo)
        {
            var f = NewVS(tagNo);
            Click(f, "ubtnSearch");
            // The save must show exactly this one message, so any refused save stops the test
            // here.
            Assert.Equal(new[] { "Drawing has been saved successfully." }, Click(f, "ubtnSave"));
            return f;
        }

        private ProjectDataSet.V_Drawing_TagRevDataTable Saved()
        {
            var t = new ProjectDataSet.V_Drawing_TagRevDataTable();
            // A new ProjectDataSet reads the file, so only data that was really saved is counted.
            new ProjectDataSet(_file).FillV_Drawing_TagRevTable(t);
            return t;
        }

        private ProjectDataSet.DrawingRow SavedDrawing(string tagNo, out ProjectDataSet.BOMDataTable bom)
        {
            var ds = new ProjectDataSet(_file);
            // The highest TagSerialNo is the tag's latest saved revision. Max throws if no row has
            // the tag.
            long serial = Saved().Where(r => r.TagNo == tagNo).Max(r => r.TagSerialNo);
            bom = ds.GetBOMByTagSerialNo(serial);
            return ds.GetDrawingByTagSerialNo(serial);
        }

        private List<string> TreeRows()
        {
            // Every band's data rows become "Band:Tag/Rev" strings, such as "DrawingLast:VS-1/0",
            // in display order.
            return Tree.DisplayLayout.Bands.Cast<UltraGridBand>().SelectMany(b => b.GetRowEnumerator(GridRowType.DataRow).Cast<UltraGridRow>())
                .Select(r => r.Band.Key + ":" + r.GetCellValue("TagNo") + "/" + r.GetCellValue("RevNo")).ToList();
        }

        // Activates the tree's row of that revision, as a click on it does.
        private UltraGridRow Select(string tagNo, string revNo)
        {
            // First throws when the tree has no such row.
            var row = Tree.DisplayLayout.Bands.Cast<UltraGridBand>().SelectMany(b => b.GetRowEnumerator(GridRowType.DataRow).Cast<UltraGridRow>())
                .First(r => (string)r.GetCellValue("TagNo") == tagNo && (string)r.GetCellValue("RevNo") == revNo);
            // Setting ActiveRow stands in for the user's click.
            Tree.ActiveRow = row;
            return row;
        }

        #endregion

        [Fact]
        public void Add_VsCsAndSnubber_AreComputedSavedAndShownInTheTree()
        {
            App.Run(() =>
            {
                Start();
                // VS: the type dragged from the gallery onto the form.
                Tool("Drawing_Add");
                var f = Active;
                Design(f, "VS-1");
                var gallery = App.Field<UltraGrid>(_main, "ugInstallationTypeList");
                // The installation types are in band 1 of the gallery. The VS-A row is the one
                // being dragged.
                var vsRow = gallery.DisplayLayout.Bands[1].GetRowEnumerator(GridRowType.DataRow).Cast<UltraGridRow>().First(r => (string)r.GetCellValue("InstTypeCode") == "VS-A");
                // The DataObject carries the grid row itself, and all effects are allowed.
                var drag = new DragEventArgs(new DataObject(vsRow), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                App.Call(f, "OnDragEnter", drag);
                // The form accepts the drag as a move when the dragged row is an installation
                // type.
                Assert.Equal(DragDropEffects.Move, drag.Effect);
                App.Call(f, "OnDragDrop", drag);
                Assert.Equal("VS-A", App.Field<UltraComboEditor>(f, "ucbeInstType").Value);
                VSInputs(f);
                // An empty list means Search showed no message for these inputs.
                Assert.Empty(Click(f, "ubtnSearch"));
                // The search chose a VSM spring of size 5, with a hot load equal to the 500 design
                // load and a cold load of 600.
                Assert.Equal(new[] { "VSM", "5", "500", "600" }, new[] { Text(f, "ucbeVSSeries"), Text(f, "ucbeVSSizeNo"), Text(f, "uteHotLoad"), Text(f, "uteColdLoad") });
                Assert.Equal("Drawing has been saved successfully.", Click(f, "ubtnSave").Single());
                // After saving, the title is project/tag/revision.
                Assert.Equal("P-9/VS-1/0", f.Text);
                // The BOM grid's footer: the weights' total in the weight format, with its unit.
                Application.DoEvents();
                var bomView = (DataGridView)App.Field<UltraGrid>(f, "ugBOM");
                var foot = bomView.Rows[bomView.RowCount - 1];
                // The last grid row is the footer. The two BOM lines below weigh 35.5 + 1.185 =
                // 36.685 kg, which shows as 36.7 in the weight format.
                Assert.Equal(new object[] { "Total : ", "36.7", "kg" }, new[] { foot.Cells["UnitWgt"].Value, foot.Cells["TotalWgtHolder"].Value, foot.Cells["Remark"].Value });

                // CS and a strut: the type chosen in the combo.
                foreach (var input in new[] { new object[] { "CS-1", "CS-A", "1000", "40", "" }, new object[] { "SN-1", "SN-A", "800", "20", "600" } })
                {
                    Tool("Drawing_Add");
                    f = Active;
                    Design(f, (string)input[0]);
                    Set(f, "ucbeInstType", input[1], "uteDgnLoad_D", input[2], "uteThmlMvt_U", input[3], "uteDimA", input[4]);
                    Click(f, "ubtnSearch");
                    Click(f, "ubtnSave");
                }

                ProjectDataSet.BOMDataTable bom;
                var vs = SavedDrawing("VS-1", out bom);
                Assert.Equal(new object[] { "VS-A", "VSM", "5", 500m, 600m, 500m, 20m },
                    new object[] { vs.InstTypeNo, vs.VSSeries, vs.VSSizeNo, vs.HotLoad, vs.ColdLoad, vs.DgnLoadDown, vs.ThmlMoveUp });
                // Each BOM line is compared as ModelCode/Size/Dim/weight/Status: the VSM spring
                // and an RDFT rod.
                Assert.Equal(new[] { "VSM/5/310/35.5/OK", "RDFT/M16/690/1.185/OK" }, bom.Select(b => b.ModelCode + "/" + b.Size + "/" + b.Dim + "/" + b.TotalWgtHolder + "/" + b.Status));
                // The saved dimensions are H from the search, L from dimension A, and EL1 as
                // typed.
                Assert.Equal(new[] { "H=310", "L=1000", "EL1=1500" }, new ProjectDataSet(_file).GetDimByTagSerialNo(vs.TagSerialNo).Select(d => d.DimName + "=" + d.DimValue));
                var cs = SavedDrawing("CS-1", out bom);
                Assert.Equal(new object[] { "100", "10", 3m, 7m }, new object[] { cs.CSTotalTravel, cs.CSSizeNo, cs.CSHotPoint, cs.CSColdPoint });
                Assert.Equal("CSV/10/420/120/OK", bom.Select(b => b.ModelCode + "/" + b.Size + "/" + b.Dim + "/" + b.TotalWgtHolder + "/" + b.Status).Single());
                var sn = SavedDrawing("SN-1", out bom);
                Assert.Equal(new object[] { 1500m, 100m, 50m, 30m }, new object[] { sn.SNRatedLoad, sn.SNRatedStroke, sn.SNColdPoint, sn.SNHotPoint });
                Assert.Equal("SNH/3-100/600/45/OK", bom.Select(b => b.ModelCode + "/" + b.Size + "/" + b.Dim + "/" + b.TotalWgtHolder + "/" + b.Status).Single());
                // All three drawings are latest revisions, so they sit in the DrawingLast band,
                // ordered by tag.
                Assert.Equal(new[] { "DrawingLast:CS-1/0", "DrawingLast:SN-1/0", "DrawingLast:VS-1/0" }, TreeRows());
                App.Close();
            });
        }

        [Fact]
        public void AddSimilar_CopiesTheActiveDrawing_AndEditSavesAChangedInput()
        {
            App.Run(() =>
            {
                Start();
                var first = AddVS("VS-1");
                // Add Similar copies the active drawing, which is the one AddVS just saved.
                Tool("Drawing_AddSimilar");
                Application.DoEvents();
                var f = Active;
                // The copy opens in a new form instead of reusing the first.
                Assert.NotSame(first, f);
                // The copy keeps the inputs but not the tag, so its title reads New.
                Assert.Equal(new[] { "P-9/New", "VS-A", "100", "500", "20", "25", "1000" },
                    new[] { f.Text, Text(f, "ucbeInstType"), Text(f, "ucbPipeSize"), Text(f, "uteDgnLoad_D"), Text(f, "uteThmlMvt_U"), Text(f, "uteVSVarReq"), Text(f, "uteDimA") });
                Set(f, "uteTagNo", "VS-2", "uteRevNo", "0");
                Click(f, "ubtnSearch");
                Assert.Equal("Drawing has been saved successfully.", Click(f, "ubtnSave").Single());

                // Edit: the closed drawing opened again from the tree, its load changed.
                first.Close();
                Select("VS-1", "0");
                Tool("Drawing_Edit");
                f = Active;
                Assert.NotSame(first, f);
                Assert.Equal(new[] { "P-9/VS-1/0", "500", "VSM" }, new[] { f.Text, Text(f, "uteDgnLoad_D"), Text(f, "ucbeVSSeries") });
                Set(f, "uteDgnLoad_D", "1200");
                Click(f, "ubtnSearch");
                Assert.Equal("Drawing has been saved successfully.", Click(f, "ubtnSave").Single());

                ProjectDataSet.BOMDataTable bom;
                var vs1 = SavedDrawing("VS-1", out bom);
                // Raising the load to 1200 moves the search to size 7 of the same series.
                Assert.Equal(new object[] { 1200m, "VSM", "7" }, new object[] { vs1.DgnLoadDown, vs1.VSSeries, vs1.VSSizeNo });
                var vs2 = SavedDrawing("VS-2", out bom);
                // VS-2 keeps its load of 500, size 5 and two BOM lines, so editing VS-1 left the
                // copy untouched.
                Assert.Equal(new object[] { 500m, "VSM", "5", 2 }, new object[] { vs2.DgnLoadDown, vs2.VSSeries, vs2.VSSizeNo, bom.Count() });
                // Editing replaced VS-1's row instead of adding one.
                Assert.Equal(2, Saved().Count());
                App.Close();
            });
        }

        [Fact]
        public void Revise_SavesTheNextRevisionOfTheTag_AndTheOlderOneOpensReadOnly()
        {
            App.Run(() =>
            {
                Start();
                var f = AddVS("VS-1");
                string proposed = null;
                // The dialog handler reads the revision proposed by the revise dialog and accepts
                // it with OK.
                var messages = Click(f, "ubtnRevise", dlg =>
                {
                    proposed = App.Field<Control>(dlg, "uteNextRevNo").Text;
                    App.Field<Button>(dlg, "ubtnOK").PerformClick();
                });
                Assert.Equal(new object[] { "1", "Drawing has been saved successfully.", "P-9/VS-1/1" }, new object[] { proposed, messages.Single(), f.Text });
                // Both revisions share TagID 1. The new one has RevSeqNo 2 and is listed first.
                Assert.Equal(new[] { "1/VS-1/2/1", "1/VS-1/1/0" }, Saved().Select(r => r.TagID + "/" + r.TagNo + "/" + r.RevSeqNo + "/" + r.RevNo));
                // The older revision moves to the band of old drawings under the latest one.
                Assert.Equal(new[] { "DrawingLast:VS-1/1", "R_DrawingLast_DrawingOld:VS-1/0" }, TreeRows());

                // A double click on the older revision opens it read-only.
                Select("VS-1", "0");
                // The double click is raised on column 0 of the current row.
                App.Call(Tree, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, Tree.CurrentCell.RowIndex));
                var view = Active;
                Assert.NotSame(f, view);
                Assert.Equal("P-9/VS-1/0", view.Text);
                // A read-only form has Save, Search, Revise and Reset all disabled.
                Assert.Equal(new[] { false, false, false, false }, new[] { "ubtnSave", "ubtnSearch", "ubtnRevise", "ubtnReset" }.Select(b => App.Field<Button>(view, b).Enabled));
                App.Close();
            });
        }

        [Fact]
        public void Remove_FromTheTreesMenu_AsksFirst_ThenDeletesAndClosesTheDrawing()
        {
            App.Run(() =>
            {
                Start();
                var first = AddVS("VS-1");
                AddVS("VS-2");
                Select("VS-1", "0");
                // A right button press 5 pixels inside the row's rectangle opens the tree's menu
                // for that row.
                var rect = Tree.GetRowDisplayRectangle(Tree.CurrentCell.RowIndex, false);
                App.Call(Tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, rect.X + 5, rect.Y + 5, 0));
                // Single fails unless the menu has exactly one Remove item.
                var remove = Tree.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Remove");

                // Answering No keeps both drawings.
                Assert.Equal(new[] { "Do you want to remove [VS-1/0]" }, App.Answering(remove.PerformClick, DialogResult.No));
                Assert.Equal(2, Saved().Count());
                // Answering Yes deletes VS-1 and disposes its open form.
                App.Answering(remove.PerformClick, DialogResult.Yes);
                Assert.Equal(new[] { "VS-2" }, Saved().Select(r => r.TagNo));
                Assert.True(first.IsDisposed);
                Assert.Equal(new[] { "DrawingLast:VS-2/0" }, TreeRows());
                App.Close();
            });
        }

        [Fact]
        public void AvailableLists_SizeChanges_PipeMatlSpecSetting_AndReset()
        {
            App.Run(() =>
            {
                Start();
                var f = NewVS("VS-1");
                Click(f, "ubtnSearch");
                // Series and size, cold load, and the first BOM line's model are joined into one
                // string to compare.
                Func<string> vs = () => Text(f, "ucbeVSSeries") + Text(f, "ucbeVSSizeNo") + "/" + Text(f, "uteColdLoad") + "/" + f.BOM.First().ModelCode;

                // The available VS list, a spring picked from it, then the series and the size changed.
                Click(f, "ubtnAvailableVS");
                var available = App.Field<UltraGrid>(f, "_ugAvailableVS");
                Assert.Equal(new[] { "VSM5", "VSL5", "VSL6" }, available.Rows.Select(r => r.GetCellValue("Series") + "" + r.GetCellValue("SizeNo")));
                // Making row 1 (VSL5) active applies it to the form, which changes the cold load
                // and the BOM model.
                available.ActiveRow = available.Rows[1];
                Assert.Equal("VSL5/550/VSL", vs());
                // Changing the size alone searches again with the same series.
                Set(f, "ucbeVSSizeNo", 6);
                Assert.Equal("VSL6/580/VSL", vs());
                Set(f, "ucbeVSSeries", "VSM", "ucbeVSSizeNo", 5);
                Assert.Equal("VSM5/600/VSM", vs());

                // The same for CS: the list, a pick, then the total travel changed.
                Set(f, "ucbeInstType", "CS-A", "uteDgnLoad_D", "1000", "uteThmlMvt_U", "40");
                Click(f, "ubtnSearch");
                Func<string> cs = () => Text(f, "ucbCSTotalTravel") + "/" + Text(f, "ucbeCSSizeNo") + "/" + Text(f, "uteCSHotPoint") + "/" + Text(f, "uteCSColdPoint");
                // The default CS has a total travel of 100 and size 10, with hot and cold points
                // of 3.0 and 7.0.
                Assert.Equal("100/10/3.0/7.0", cs());
                Click(f, "ubtnAvailableCS");
                available = App.Field<UltraGrid>(f, "_ugAvailableCS");
                Assert.Equal(new[] { "100/10", "150/10" }, available.Rows.Select(r => r.GetCellValue("TotalTrvl") + "/" + r.GetCellValue("SizeNo")));
                available.ActiveRow = available.Rows[1];
                // The texts are taken before the combo changes, since cs() reads the live form.
                string picked = cs();
                Pick(App.Field<UltraCombo>(f, "ucbCSTotalTravel"), "100");
                // Travel 150 gives points of 3.7 and 6.3. Picking 100 again restores 3.0 and 7.0.
                Assert.Equal(new[] { "150/10/3.7/6.3", "100/10/3.0/7.0" }, new[] { picked, cs() });

                // A spec added in the pipe material spec setting goes into the project and the combo.
                var spec = App.Field<UltraCombo>(f, "ucbPipeMatlSpec");
                // Button 0 on the combo's right opens the pipe material spec dialog. The handler
                // adds spec A312 TP304 with type S, then saves and closes.
                App.Answering(() => App.Call(spec, "OnEditorButtonClick", new EditorButtonEventArgs(spec.ButtonsRight[0])), DialogResult.OK, dlg =>
                {
                    App.Field<Control>(dlg, "uteMatlSpec").Text = "A312 TP304";
                    App.Field<UltraComboEditor>(dlg, "ucbeMatlType").Value = "S";
                    App.Field<Button>(dlg, "ubtnAdd").PerformClick();
                    App.Field<Button>(dlg, "ubtnSaveAndClose").PerformClick();
                });
                // The new spec is saved in the project next to the existing A106 Gr.B of type C.
                Assert.Equal(new[] { "A106 Gr.B/C", "A312 TP304/S" }, new ProjectDataSet(_file).GetPipeMatl().Select(r => r.MatlSpec + "/" + r.MatlType));
                Pick(spec, "A312 TP304");
                // Picking a spec fills its material type from the project.
                Assert.Equal("S", App.Field<UltraComboEditor>(f, "ucbePipeMatlType").Value);

                // Reset clears the new drawing.
                Click(f, "ubtnReset");
                Assert.Equal(new[] { "", "", "", "" }, new[] { Text(f, "ucbeInstType"), Text(f, "uteDgnLoad_D"), Text(f, "ucbPipeSize"), Text(f, "ucbPipeMatlSpec") });
                Assert.Empty(f.BOM);
                App.Close();
            });
        }

        [Fact]
        public void RefusedInputs_GiveTheCodesMessage_AndSaveNothing()
        {
            App.Run(() =>
            {
                Start();
                var f = NewVS("VS-1");
                // Each input left empty or made negative in turn, then put back: Search refuses it.
                var cases = new[]
                {
                    new object[] { "ucbeInstType", null, "[Installation Type] not specified." },
                    new object[] { "uteDgnLoad_D", "", "[Design Load] not specified." },
                    new object[] { "uteDgnLoad_D", "-1", "[Design Load] must be non-negative." },
                    new object[] { "uteThmlMvt_U", "", "[Thermal Movement] not specified." },
                    new object[] { "uteThmlMvt_U", "-1", "[Thermal Movement] must be non-negative." },
                    new object[] { "uteMaxMvt_D", "-5", "[Maximum Movement] must be non-negative." },
                    new object[] { "uteOffset_W", "-1", "[Offset] must be non-negative." },
                    new object[] { "uteVSVarReq", "", "[Variability Requirement] not specified." },
                };
                foreach (var c in cases)
                {
                    // The old text is put back after each case, so the next case is refused only
                    // for its own input.
                    string before = Text(f, (string)c[0]);
                    Set(f, c[0], c[1]);
                    Assert.Equal(new[] { (string)c[2] }, Click(f, "ubtnSearch"));
                    // A refused search leaves the BOM empty.
                    Assert.Empty(f.BOM);
                    Set(f, c[0], before);
                }
                // A constant support needs the thermal movement too; a snubber only the load.
                Set(f, "ucbeInstType", "CS-A", "uteThmlMvt_U", "");
                Assert.Equal(new[] { "[Thermal Movement] not specified." }, Click(f, "ubtnSearch"));
                Set(f, "ucbeInstType", "SN-A", "uteDimA", "600");
                Assert.Empty(Click(f, "ubtnSearch"));

                // Save refuses an empty tag or revision, and a tag the project has.
                Set(f, "uteTagNo", "");
                Assert.Equal(new[] { "[Support Tag No.] is required." }, Click(f, "ubtnSave"));
                Set(f, "uteTagNo", "SN-1", "uteRevNo", "");
                Assert.Equal(new[] { "[Rev No.] is required." }, Click(f, "ubtnSave"));
                // Neither refused save wrote a row.
                Assert.Empty(Saved());
                // AddVS opens a second form, while f keeps its SN inputs. f.Activate makes it the
                // active form again.
                AddVS("VS-1");
                // " vs-1", with a leading space and lower case, is still refused as the saved
                // VS-1.
                Set(f, "uteTagNo", " vs-1", "uteRevNo", "0");
                f.Activate();
                Assert.Equal(new[] { "Already exist same [Support Tag. No.]" }, Click(f, "ubtnSave"));
                Assert.Equal(new[] { "VS-1" }, Saved().Select(r => r.TagNo));
                App.Close();
            });
        }

        [Fact]
        public void UnitChanges_ConvertTheTypedInputs_AndSearchAgain()
        {
            App.Run(() =>
            {
                Start();
                var f = NewVS("VS-1");
                // A hydro test load of 1000, a design pressure of 10 and an east-west location of
                // 12.7 are added before the search.
                Set(f, "uteHydroTestLoad", "1000", "uteDgnPressure", "10", "uteLocationEW1", "12.7");
                Click(f, "ubtnSearch");
                Func<string[], string> texts = names => string.Join(" ", names.Select(n => Text(f, n)));

                // Load: the inputs and the new search's loads in N; back in kgf without rounding drift.
                Set(f, "uopsLoadUnit", "N");
                // 500 kgf × 9.80665 = 4903.3 and 1000 kgf gives 9806.65. With no decimal places
                // these show as 4903 and 9807.
                Assert.Equal("4903 9807 N 4903", texts(new[] { "uteDgnLoad_D", "uteHydroTestLoad", "ulblDgnLoadUnit", "uteHotLoad" }));
                Set(f, "uopsLoadUnit", "kgf");
                // Going back gives exactly 500 and 1000. Converting the shown 4903 would have
                // given about 499.97.
                Assert.Equal("500 1000 kgf 500", texts(new[] { "uteDgnLoad_D", "uteHydroTestLoad", "ulblDgnLoadUnit", "uteHotLoad" }));
                // Length and movement, temperature, pressure.
                Set(f, "uopsLengthUnit", "in");
                // 20 mm × 0.0393700787 = 0.787, shown as 0.79. 1000 gives 39.37 and 1500 gives
                // 59.06.
                Assert.Equal("0.79 39.37 59.06 1.57", texts(new[] { "uteThmlMvt_U", "uteDimA", "uteEL1", "uteHotSettingPos" }));
                Set(f, "uopsLengthUnit", "mm");
                // The 12.7 location shows as 13 in the millimetre format.
                Assert.Equal("20.0 1000 13", texts(new[] { "uteThmlMvt_U", "uteDimA", "uteLocationEW1" }));
                Set(f, "uopsTemperatureUnit", "Fahrenheit", "uopsPressureUnit", "psi");
                // 300 °C × 1.8 + 32 = 572 °F. A pressure of 10 shows as 145, ten times the
                // bar-to-psi factor rounded.
                Assert.Equal("572 °F 145 psi", texts(new[] { "uteDgnTemp", "ulblDgnTempUnit", "uteDgnPressure", "ulblDgnPressureUnit" }));
                // Item weight: the BOM weighed again in lb.
                Set(f, "uopsItemWeightUnit", "lb");
                // The 35.5 kg VSM line weighs 35.5 × 2.2046 = 78.2633 lb.
                Assert.Equal(78.2633m, f.BOM.First().UnitWgt);
                // A location converts from its kept value, not from the 13 mm shown.
                Set(f, "uopsLengthUnit", "in");
                // The kept 12.7 mm × 0.0393700787 gives 0.50. Converting the shown 13 would have
                // given 0.51.
                Assert.Equal("0.50", Text(f, "uteLocationEW1"));
                App.Close();
            });
        }
    }
}
