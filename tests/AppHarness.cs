using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.DrawingApp;
using BELLANIX.JALBEVAN.ProjectData;
using Infragistics.Win.UltraWinEditors;

// The forms share the program's static state (catalog, open projects, main window).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BELLANIX.JALBEVAN.Tests
{
    /// <summary>
    /// Test helper: runs the program's forms on one UI thread as Program.Main does, answers
    /// the modal dialogs and message boxes they open, and makes the projects tests start from.
    /// </summary>
    static class App
    {
        static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        static readonly Assembly _app = typeof(UserSettings).Assembly;
        static readonly Type _program = _app.GetType("BELLANIX.JALBEVAN.DrawingApp.Program");

        static App()
        {
            var thread = new Thread(() => { foreach (Action a in _queue.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs the body on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            _queue.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The UI thread did not finish.");
            if (error != null)
                ExceptionDispatchInfo.Capture(error is TargetInvocationException && error.InnerException != null ? error.InnerException : error).Throw();
        }

        public static string DataPath { get { return (string)_program.GetProperty("DataPath").GetValue(null); } }

        public static CatalogDataSet Catalog { get { return (CatalogDataSet)_program.GetProperty("Catalog").GetValue(null); } }

        public static Dictionary<string, ProjectContext> Projects { get { return (Dictionary<string, ProjectContext>)_program.GetProperty("Projects").GetValue(null); } }

        /// <summary>
        /// Starts the program as Program.Main does, on the UI thread and without its message loop:
        /// the catalog (made anew by the catalog scripts; no update server), the
        /// last open projects, then the main window, shown.
        /// </summary>
        public static MainForm Start()
        {
            Close();
            Directory.CreateDirectory(DataPath);
            string catalog = Path.Combine(DataPath, "CatalogData.cdb");
            File.Delete(catalog);
            new UpdatableCatalogDataSet(catalog, true).Dispose();
            var settings = (ApplicationSettingsBase)_app.GetType("BELLANIX.JALBEVAN.DrawingApp.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["CatalogDataUpdateURL"] = "";
            using (var splash = (Form)Activator.CreateInstance(_app.GetType("BELLANIX.JALBEVAN.DrawingApp.SplashScreen"), true))
            {
                Invoke("PrepareCatalog", splash);
                Invoke("PrepareLastOpenProjects");
            }
            var main = new MainForm();
            _program.GetField("_appMainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, main);
            CommonMessageBox.MainForm = main;
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Starts the program with the project among its last open ones, and chooses it in the
        /// project explorer.
        /// </summary>
        public static MainForm Start(string project)
        {
            Directory.CreateDirectory(DataPath);
            UserSettings.AddLastOpenProject(project);
            var main = Start();
            Field<UltraComboEditor>(main, "ucbeProjectList").Value = project;
            return main;
        }

        /// <summary>
        /// A project file as ProjectSettingDlg creates it (its number the file's name, metric
        /// units, bar unless told), with the one pipe material A106 Gr.B.
        /// </summary>
        public static ProjectDataSet NewProject(string file, string projectName = "", string pressureUnit = "bar")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var ds = new ProjectDataSet(file);
            var p = ds.Project.NewProjectRow();
            p.ProjectSerialNo = 1;
            p.ProjectNo = Path.GetFileNameWithoutExtension(file);
            p.ProjectName = projectName;
            p.Owner = p.Contractor = "";
            p.LoadUnit = "kgf"; p.LengthUnit = "mm"; p.TemperatureUnit = "Celsius"; p.PressureUnit = pressureUnit; p.ItemWeightUnit = "kg";
            p.EWDir = "+X/-X"; p.NSDir = "+Y/-Y"; p.UDDir = "+Z/-Z";
            p.DefaultLoadType = "Hot Load";
            p.VariabilityPercentAccessor = 25m;
            p.PermissibleAngleAccessor = 4m;
            p.MaxRodLength = "2000mm";
            ds.AddProject(p);
            var matl = ds.PipeMatl.NewPipeMatlRow();
            matl.MatlSpec = "A106 Gr.B";
            matl.MatlType = "C";
            ds.AddPipeMatl(matl);
            return ds;
        }

        static CatalogDataSet _catalog;

        /// <summary>
        /// A drawing (100A carbon pipe at 300 C) as DrawingForm saves it after its Search: the
        /// item selection result of its inputs with its BOM and dims, unless not selected, and
        /// empty text fields as "". Returns its serial.
        /// </summary>
        public static long AddDrawing(ProjectDataSet ds, string tagNo, long tagID, long revSeqNo, string revNo, string instType, decimal load, long setQty, bool select = true)
        {
            var dr = ds.Drawing.NewDrawingRow();
            dr.TagID = tagID; dr.RevSeqNo = revSeqNo; dr.TagNo = tagNo; dr.RevNo = revNo; dr.RevDateAccessor = DateTime.Now;
            dr.LoadUnit = "kgf"; dr.LengthUnit = "mm"; dr.TemperatureUnit = "Celsius"; dr.PressureUnit = "bar"; dr.ItemWeightUnit = "kg";
            dr.PipeSizeType = "DN"; dr.PipeSize = "100"; dr.OutDiameterAccessor = 114.3m; dr.PipeMatlSpec = "A106 Gr.B"; dr.PipeMatlType = "C";
            dr.DgnTempAccessor = 300m; dr.DgnLoadDownAccessor = load; dr.ThmlMoveUpAccessor = 20m; dr.InstTypeNo = instType;
            dr.VSVarReqAccessor = 25m; dr.DimensionAAccessor = 1000m; dr.Elevation1Accessor = 1500m; dr.SetQty = setQty;
            dr.ElevationLooking = "-";
            dr.PrintLocationYN = "Y"; dr.LocationT1 = "NEAR PUMP"; dr.LocationEW1Accessor = 1200m; dr.LocationNS1Accessor = 800m;
            foreach (System.Data.DataColumn c in dr.Table.Columns)
                if (c.DataType == typeof(string) && dr.IsNull(c)) dr[c] = "";
            var bom = new ProjectDataSet.BOMDataTable();
            var dim = new ProjectDataSet.DimDataTable();
            if (select)
            {
                if (_catalog == null)
                {
                    string path = Path.Combine(DataPath, "CatalogData.cdb");
                    if (!File.Exists(path)) { Directory.CreateDirectory(DataPath); new UpdatableCatalogDataSet(path, true).Dispose(); }
                    _catalog = new CatalogDataSet(path);
                    _catalog.FillData();
                }
                var ism = new ItemSelectionManager(_catalog, "+X/-X", "+Y/-Y", "+Z/-Z", 4m, 2000m);
                ism.SetInstTypeAndUnitsAndParameter(instType, "kgf", "mm", "Celsius", "kg", new ItemSelectionParameter
                {
                    InstTypeCode = instType, PipeSizeCode = "100", PipeSize = "100", PipeOD = 114.3m, PipeMatlType = MaterialType.C, DgnTemp = 300m,
                    LoadType = LoadType.HotLoad, DgnLoad = new GeoVector { D = load }, ThmlMvt = new GeoVector { U = 20m }, VSVarReq = 25m, DimA = 1000m, EL1 = 1500m,
                });
                var isr = ism.SelectBestItem(false);
                dr.VSSeries = isr.VSSeries ?? ""; dr.VSSizeNo = Value.ToString(isr.VSSizeNo); dr.HotLoadAccessor = isr.HotLoad; dr.ColdLoadAccessor = isr.ColdLoad;
                foreach (var bi in isr.BOMItems)
                {
                    var b = bom.NewBOMRow();
                    b.PartNo = bi.PartNo; b.Desc = bi.Desc ?? ""; b.ModelCode = bi.ModelCode ?? ""; b.Size = bi.Size ?? ""; b.MatlSpec = bi.MatlSpec ?? "";
                    b.DimAccessor = bi.Dim; b.LengthAccessor = bi.Length; b.QtyAccessor = bi.Qty; b.UnitWgtAccessor = bi.UnitWgt;
                    b.TotalWgtHolderAccessor = bi.Qty * bi.UnitWgt; b.Remark = bi.Remark ?? ""; b.Status = bi.Status ?? "";
                    bom.AddBOMRow(b);
                }
                foreach (var de in isr.DimElements)
                {
                    var d = dim.NewDimRow();
                    d.DimName = de.DimName;
                    d.DimValueAccessor = (decimal?)de.Value;
                    dim.AddDimRow(d);
                }
            }
            ds.AddDrawing(dr, bom, dim);
            return ds.LastInsertRowID;
        }

        /// <summary>Closes every open form, the main window last.</summary>
        public static void Close()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                f.Close();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the body while answering the modal forms it opens: each message box is answered
        /// with the given result and its text kept; each other modal form is passed to the next
        /// handler. Returns the message box texts.
        /// </summary>
        public static List<string> Answering(Action body, DialogResult messageBoxAnswer, params Action<Form>[] dialogs)
        {
            var messages = new List<string>();
            var handled = new HashSet<Form>();
            var pending = new Queue<Action<Form>>(dialogs);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (top == null)
                    return;
                handled.Add(top);
                if (top.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                    top.DialogResult = messageBoxAnswer;
                }
                else if (pending.Count > 0)
                    pending.Dequeue()(top);
            };
            timer.Start();
            try { body(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>Calls a private member (an event handler, say) of a form or other object.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Reads a private field (a control, say) of a form.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        static object Invoke(string method, params object[] args)
        {
            return _program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }
    }

    /// <summary>
    /// A test class whose tests each work in a temp folder of their own, deleted after the test
    /// with the program's forms closed.
    /// </summary>
    public abstract class TempFolderTests : IDisposable
    {
        protected readonly string _folder;

        protected TempFolderTests()
        {
            _folder = Path.Combine(Path.GetTempPath(), GetType().Name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
        }

        public virtual void Dispose()
        {
            App.Run(App.Close);
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }
}
