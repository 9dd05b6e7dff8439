/*
 * Exercises MainForm's project, gallery, options, view and help tools by calling their private
 * handlers. Dialogs are answered by callbacks given to App.Answering, whose returned message texts
 * are compared with the expected ones. The constructor makes each test's folder the stored working
 * folder, where Create writes projects and the folder dialog starts, and Dispose clears it after
 * the base cleanup. ProjectSettings fills the project dialog and clicks from a queued call.
 * NewProject writes a project file before the program starts, and Cross computes the expected
 * third axis for the direction rules.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BELLANIX.JALBEVAN.DrawingApp;
using BELLANIX.JALBEVAN.ProjectData;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    // MainForm's own tools: projects, the installation type gallery, options, view and help. Each
    // test works in its own working folder, which new projects go under.
    public class MainWindowJobTests : TempFolderTests
    {
        public MainWindowJobTests()
        {
            // UserSettings.xml is kept under App.DataPath, as the Options test reads it there, so
            // the folder is created before the working folder is stored.
            Directory.CreateDirectory(App.DataPath);
            UserSettings.AddOrUpdateWorkingFolder(_folder);
        }

        public override void Dispose()
        {
            base.Dispose();
            // Runs after the base cleanup and stores an empty working folder, so no test inherits
            // this one's folder.
            UserSettings.AddOrUpdateWorkingFolder("");
        }

        #region Helpers
        private static void Tool(MainForm main, string key)
        {
            var manager = App.Field<UltraToolbarsManager>(main, "utmMain");
            // Single makes a duplicate or missing key fail. Unlike the list tests' helper, it
            // returns no window.
            App.Call(main, "utmMain_ToolClick", manager, new ToolClickEventArgs(manager.Tools.Single(t => t.Key == key)));
        }

        private static UltraComboEditor Projects(MainForm main)
        {
            return App.Field<UltraComboEditor>(main, "ucbeProjectList");
        }

        private static string[] Shown(MainForm main)
        {
            // The display texts of the project list, e.g. P-1, used to check which projects are
            // listed and how often.
            return Projects(main).Items.Cast<ValueListItem>().Select(i => i.DisplayText).ToArray();
        }

        // Fills the project dialog as a user does and clicks Create (or Save & Close); when the
        // dialog refuses, the user cancels it. The click runs after the handler, so that its
        // message box is answered.
        private static Action<Form> ProjectSettings(string projectNo, Action<Form> more = null)
        {
            return dlg =>
            {
                App.Field<UltraTextEditor>(dlg, "uteProjectNo").Text = projectNo;
                more?.Invoke(dlg);
                // The click is posted with BeginInvoke so it runs from the dialog's message loop
                // rather than inside this callback.
                dlg.BeginInvoke((Action)(() =>
                {
                    App.Field<UltraButton>(dlg, "ubtnSaveAndClose").PerformClick();
                    // A refused save leaves DialogResult other than OK. Cancel then closes the
                    // dialog, so the modal call returns and Answering can collect the message.
                    if (dlg.DialogResult != DialogResult.OK)
                        App.Field<UltraButton>(dlg, "ubtnCancel").PerformClick();
                }));
            };
        }

        // The folder dialog starts in the working folder; the user takes it with OK.
        private static void FolderOK(Form dlg)
        {
            // Single requires exactly one button labelled OK. Pressing it takes the folder the
            // dialog starts in, which is the working folder.
            dlg.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }

        // A project file as Create writes it, in <working folder>/<no>/<no>.udasproj.
        private string NewProject(string projectNo)
        {
            string db = Path.Combine(_folder, projectNo, projectNo + ".udasproj");
            // Only the pressure unit is given. The edit test expects this file's up/down pair to
            // be +Z/-Z.
            App.NewProject(db, pressureUnit: "kgf/cm^2");
            return db;
        }
        #endregion

        [Fact]
        public void ProjectCreate_WritesTheProjectUnderTheWorkingFolder_AndRefusesTheSameNumberAgain()
        {
            App.Run(() =>
            {
                var main = App.Start();
                var messages = App.Answering(() => Tool(main, "Project_Create"), DialogResult.OK, ProjectSettings("P-1", dlg =>
                {
                    App.Field<UltraTextEditor>(dlg, "uteProjectName").Text = "Plant";
                    // Imperial units and +X/-X for east/west are set before Create.
                    App.Field<UltraButton>(dlg, "ubtnImperialUnits").PerformClick();
                    App.Field<UltraComboEditor>(dlg, "ucbeEastWestDirection").Value = "+X/-X";
                }));
                Assert.Equal(new[] { "Project has been saved successfully." }, messages);

                string db = Path.Combine(_folder, "P-1", "P-1.udasproj");
                var file = new ProjectDataSet(db);
                var p = file.GetProject();
                // Imperial gives lbf, in, Fahrenheit, psi and lb. East +X with north -Z gives up
                // +Y by Cross: a=0, b=2, signs differ, and (2-0+3)%3=2 is not 1, so the result is
                // positive on axis 3-0-2=Y.
                Assert.Equal(new[] { "P-1", "Plant", "lbf", "in", "Fahrenheit", "psi", "lb", "+X/-X", "-Z/+Z", "+Y/-Y", "Hot Load", "2000mm" },
                    new[] { p.ProjectNo, p.ProjectName, p.LoadUnit, p.LengthUnit, p.TemperatureUnit, p.PressureUnit, p.ItemWeightUnit, p.EWDir, p.NSDir, p.UDDir, p.DefaultLoadType, p.MaxRodLength });
                // The new project holds the catalog's pipe materials in the same order, compared
                // by spec plus type.
                Assert.Equal(App.Catalog.PipeMatl.Select(m => m.MatlSpec + m.MatlType), file.GetPipeMatl().Select(m => m.MatlSpec + m.MatlType));
                Assert.Equal("P-1", Projects(main).Text);
                Assert.Equal(db, Projects(main).Value);
                // Creating a project also records it as last open, so it reopens at the next
                // start.
                Assert.Contains(db, UserSettings.GetLastOpenProjects());

                // A second Create with the same number is refused because its folder exists, and
                // P-1 stays listed once.
                messages = App.Answering(() => Tool(main, "Project_Create"), DialogResult.OK, ProjectSettings("P-1"));
                Assert.Equal(new[] { "Already exist same folder." }, messages);
                Assert.Single(Shown(main), "P-1");
                App.Close();
            });
        }

        [Fact]
        public void ProjectOpen_OpensTheOneProjectFileOfTheChosenFolder_AndRefusesAFileOfAnotherSchema()
        {
            string db = NewProject("P-2");
            string bad = Path.Combine(_folder, "Bad", "Bad.udasproj");
            Directory.CreateDirectory(Path.GetDirectoryName(bad));
            // A SQLite file whose only table is Other. Opening it is expected to fail with an
            // incompatible schema message.
            using (var cn = new SQLiteConnection("Data Source=" + bad))
            {
                cn.Open();
                new SQLiteCommand("CREATE TABLE [Other] ([Id] INTEGER)", cn).ExecuteNonQuery();
            }
            App.Run(() =>
            {
                var main = App.Start();
                // The folder dialog starts in the working folder, so pointing that at P-2's folder
                // and pressing OK opens P-2.
                UserSettings.AddOrUpdateWorkingFolder(Path.GetDirectoryName(db));
                // A good project raises no message at all.
                Assert.Empty(App.Answering(() => Tool(main, "Project_Open"), DialogResult.OK, FolderOK));
                Assert.Equal("P-2", Projects(main).Text);
                Assert.True(App.Projects.ContainsKey(db));
                Assert.Contains(db, UserSettings.GetLastOpenProjects());

                UserSettings.AddOrUpdateWorkingFolder(Path.GetDirectoryName(bad));
                var messages = App.Answering(() => Tool(main, "Project_Open"), DialogResult.OK, FolderOK);
                Assert.Equal(new[] { string.Format("Project file (\"{0}\") has incompatible schema.", bad) }, messages);
                // The refused file is not added to the open projects.
                Assert.False(App.Projects.ContainsKey(bad));
                App.Close();
            });
        }

        [Fact]
        public void ProjectEdit_SavesTheChanges_AndPassesThemToTheOpenWindows()
        {
            string db = NewProject("P-3");
            App.Run(() =>
            {
                var main = App.Start(db);
                // A Drawing List is opened first so its title can show the edit.
                Tool(main, "Data_DrawingList");
                var messages = App.Answering(() => Tool(main, "Project_Edit"), DialogResult.OK, ProjectSettings("P-3A", dlg =>
                {
                    // The file made by NewProject has up/down +Z/-Z.
                    Assert.Equal("+Z/-Z", App.Field<UltraComboEditor>(dlg, "ucbeUpDownDirection").Value);
                    App.Field<UltraTextEditor>(dlg, "uteOwner").Text = "Owner";
                    // SI units give N for load and item weight and bar for pressure.
                    App.Field<UltraButton>(dlg, "ubtnSIUnits").PerformClick();
                }));
                Assert.Equal(new[] { "Project has been saved successfully." }, messages);
                // A fresh data set reads the file, so the check sees what was saved rather than
                // what is in memory.
                var p = new ProjectDataSet(db).GetProject();
                Assert.Equal(new[] { "P-3A", "Owner", "N", "bar", "N" }, new[] { p.ProjectNo, p.Owner, p.LoadUnit, p.PressureUnit, p.ItemWeightUnit });
                Assert.Equal("P-3A", Projects(main).Text);
                Assert.Equal("Drawing List [P-3A]", main.MdiChildren.Single().Text);
                App.Close();
            });
        }

        [Fact]
        public void CloseProjects_ClosesTheCheckedProjectAndItsWindows_WhichCanBeOpenedAgain_AndTheRestReopenAtTheNextStart()
        {
            string p4 = NewProject("P-4"), p5 = NewProject("P-5");
            // Both projects are recorded as last open, so the start opens them both.
            UserSettings.AddLastOpenProject(p4);
            UserSettings.AddLastOpenProject(p5);
            App.Run(() =>
            {
                var main = App.Start();
                // Choosing P-4 makes it current, so the Drawing List opens for it.
                Projects(main).Value = p4;
                Tool(main, "Data_DrawingList");
                // The editor button's handler opens the close dialog. The callback checks the
                // entry beginning "P-4 ", the space keeping it apart from longer numbers, and
                // clicks OK.
                App.Answering(() => App.Call(main, "ucbeProjectList_EditorButtonClick", Projects(main), null), DialogResult.OK, dlg =>
                {
                    var list = App.Field<CheckedListBox>(dlg, "clbProjects");
                    list.SetItemChecked(list.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("P-4 ")), true);
                    App.Field<UltraButton>(dlg, "ubtnOK").PerformClick();
                });
                // Lets the closing of P-4's windows finish before the MDI children are counted.
                Application.DoEvents();
                Assert.Empty(main.MdiChildren);
                Assert.Null(Projects(main).Value);
                Assert.False(App.Projects.ContainsKey(p4));
                Assert.DoesNotContain(p4, UserSettings.GetLastOpenProjects());
                // Intersect ignores whatever else is listed, leaving only P-5 of the two.
                Assert.Equal(new[] { "P-5" }, Shown(main).Intersect(new[] { "P-4", "P-5" }));

                // A second start opens only the projects still recorded as last open, which no
                // longer include P-4.
                main = App.Start();
                Assert.Equal(new[] { "P-5" }, Shown(main).Intersect(new[] { "P-4", "P-5" }));
                // A closed project can still be opened from its folder.
                UserSettings.AddOrUpdateWorkingFolder(Path.GetDirectoryName(p4));
                App.Answering(() => Tool(main, "Project_Open"), DialogResult.OK, FolderOK);
                Assert.Equal("P-4", Projects(main).Text);
                Assert.True(App.Projects.ContainsKey(p4));
                App.Close();
            });
        }

        [Fact]
        public void Gallery_FiltersTheTypesByCode_AndItsContextMenusAddAndRemoveAFavourite()
        {
            App.Run(() =>
            {
                var main = App.Start();
                var all = App.Field<UltraGrid>(main, "ugInstallationTypeList");
                // Filtering by code VS-A leaves one type in the gallery.
                App.Field<UltraComboEditor>(main, "ucbeInstallationTypeList").Value = "VS-A";
                Application.DoEvents();
                // RowCount counts every category row plus the one type row left, hence categories
                // + 1.
                Assert.Equal(App.Catalog.InstTypeCategory.Rows.Count + 1, ((DataGridView)all).RowCount);

                // Right-click the one type left, under the first category, and take its menu item.
                RightClick(main, all, 1, "ugInstallationTypeList_MouseDown");
                Assert.Equal(new[] { "VS-A" }, UserSettings.GetFavoriteInstallationTypes());
                var favourites = App.Field<UltraGrid>(main, "ugFavoriteInstallationTypeList");
                Assert.Equal(new[] { "VS-A" }, favourites.Rows.Cast<UltraGridRow>().Select(r => (string)r.GetCellValue("InstTypeCode")));

                var tabs = App.Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(main, "utcInstallationType");
                // The favourites list is on the second tab, which is selected before its grid is
                // clicked.
                tabs.SelectedTab = tabs.Tabs[1];
                // Row 0 is the only favourite, and its menu's first item removes it.
                RightClick(main, favourites, 0, "ugFavoriteInstallationTypeList_MouseDown");
                Assert.Empty(UserSettings.GetFavoriteInstallationTypes());
                Assert.Empty(favourites.Rows);
                App.Close();
            });
        }

        /// <summary>
        /// Right-clicks a grid row by calling the form's MouseDown handler at a point 5 pixels
        /// inside the row's display rectangle, then clicks the first item of the grid's context
        /// menu. DoEvents first lets pending layout run, so the rectangle is current.
        /// </summary>
        private static void RightClick(MainForm main, UltraGrid grid, int row, string handler)
        {
            Application.DoEvents();
            var cell = ((DataGridView)grid).GetRowDisplayRectangle(row, false);
            App.Call(main, handler, grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0));
            grid.ContextMenuStrip.Items[0].PerformClick();
        }

        [Fact]
        public void Options_ShowsTheDefaultWorkingFolder_AndSavesTheChosenOne()
        {
            // With no stored working folder, the dialog shows its default.
            UserSettings.AddOrUpdateWorkingFolder("");
            App.Run(() =>
            {
                var main = App.Start();
                string shown = null;
                App.Answering(() => Tool(main, "Options_Options"), DialogResult.OK, dlg =>
                {
                    var folder = App.Field<UltraTextEditor>(dlg, "uteWorkingFolder");
                    shown = folder.Text;
                    folder.Text = _folder;
                    App.Field<UltraButton>(dlg, "ubtnOK").PerformClick();
                });
                Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Piping Support Selection Projects"), shown);
                // OK writes the typed folder to the WorkingFolder element of UserSettings.xml.
                Assert.Equal(_folder, XElement.Load(Path.Combine(App.DataPath, "UserSettings.xml")).Element("WorkingFolder").Value);
                App.Close();
            });
        }

        [Fact]
        public void ViewTools_ShowTheClosedPanes_AndAskWithoutAMailClientSaysSo()
        {
            App.Run(() =>
            {
                var main = App.Start();
                foreach (var pane in new[] { "ProjectExplorer", "InstallationTypes" })
                {
                    var panel = App.Field<Control>(main, "upnl" + pane);
                    // A pane's close button is the button labelled x inside a Panel next to the
                    // pane. Single requires exactly one.
                    panel.Parent.Controls.OfType<Panel>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "x").PerformClick();
                    Assert.False(panel.Visible);
                    // Each closed pane must become visible again through its View tool.
                    Tool(main, pane == "ProjectExplorer" ? "View_ProjectExplorer" : "View_InstallationTypeExplorer");
                    Assert.True(panel.Visible);
                }
                // The message text is matched exactly, wording included.
                Assert.Equal(new[] { "You can not perform this operation because the default mail client does not correctly installed." },
                    App.Answering(() => Tool(main, "Help_Ask"), DialogResult.OK));
                App.Close();
            });
        }

        [Fact]
        public void ProjectSettingRules_DeriveTheThirdAxisAsEastCrossNorth_OfferNoPairOnTheNeighboursAxis_AndRequireAProjectNo()
        {
            App.Run(() =>
            {
                App.Start();
                // The dialog is built directly in Create mode and shown without a modal loop, so
                // its private methods can be called.
                using (var dlg = new ProjectSettingDlg("Create", string.Empty))
                {
                    dlg.Show();
                    string[] pairs = { "+X/-X", "-X/+X", "+Y/-Y", "-Y/+Y", "+Z/-Z", "-Z/+Z" };
                    foreach (string ew in pairs)
                        foreach (string ns in pairs)
                        {
                            // All 36 pairs are tried. When both lie on one axis, e.g. +X/-X with
                            // -X/+X, there is no third direction and an empty string is expected.
                            string ud = ew[1] == ns[1] ? "" : Cross(ew, ns);
                            Assert.Equal(ud, App.Call(dlg, "FindOtherDirection", ew, ns, ""));
                            if (ud != "")
                            {
                                // Given any two of the three pairs, FindOtherDirection must return
                                // the remaining one.
                                Assert.Equal(ew, App.Call(dlg, "FindOtherDirection", "", ns, ud));
                                Assert.Equal(ns, App.Call(dlg, "FindOtherDirection", ew, "", ud));
                            }
                        }

                    // East/west lists no pair on the up/down axis while it is open.
                    var eastWest = App.Field<UltraComboEditor>(dlg, "ucbeEastWestDirection");
                    App.Call(dlg, "ucbeEastWestDirection_BeforeDropDown", eastWest, new CancelEventArgs());
                    Assert.Equal(new[] { "+X/-X", "-X/+X", "+Z/-Z", "-Z/+Z" }, eastWest.Items.Cast<ValueListItem>().Select(i => (string)i.DataValue));
                    // Closing the list brings back all six pairs in their original order.
                    App.Call(dlg, "ucbeEastWestDirection_AfterCloseUp", eastWest, EventArgs.Empty);
                    Assert.Equal(pairs, eastWest.Items.Cast<ValueListItem>().Select(i => (string)i.DataValue));
                    // With east/west cleared, north/south still opens with all pairs and takes a pick.
                    eastWest.Value = null;
                    var northSouth = App.Field<UltraComboEditor>(dlg, "ucbeNorthSouthDirection");
                    App.Call(dlg, "ucbeNorthSouthDirection_BeforeDropDown", northSouth, new CancelEventArgs());
                    Assert.Equal(pairs.Length, northSouth.Items.Count);
                    northSouth.Value = "+Y/-Y";

                    // Without a project number, Save & Close shows one message and the dialog
                    // result stays not OK.
                    Assert.Equal(new[] { "[Project No.] is required." }, App.Answering(App.Field<UltraButton>(dlg, "ubtnSaveAndClose").PerformClick, DialogResult.OK));
                    Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                }
                App.Close();
            });
        }

        // The up axis of a right-handed plant: east × north, e.g. -Z/+Z × -X/+X = +Y/-Y.
        private static string Cross(string east, string north)
        {
            // a and b are axis indexes 0 to 2 for X, Y and Z, and 3-a-b is the remaining axis.
            // Callers skip equal axes, where 3-2a names no third axis.
            int a = "XYZ".IndexOf(east[1]), b = "XYZ".IndexOf(north[1]);
            // (b-a+3)%3 == 1 means north follows east in the cycle X, Y, Z. The up pair is
            // positive when that holds and the signs agree, or when neither holds. For east -Z/+Z
            // (a=2) and north -X/+X (b=0), (0-2+3)%3 is 1 and the signs agree, so the result is
            // +Y/-Y.
            bool positive = (east[0] == north[0]) == ((b - a + 3) % 3 == 1);
            char up = "XYZ"[3 - a - b];
            return positive ? string.Format("+{0}/-{0}", up) : string.Format("-{0}/+{0}", up);
        }
    }
}
