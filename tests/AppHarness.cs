using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.DrawingApp;

// The forms share the program's static state (catalog, open projects, main window).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BELLANIX.JALBEVAN.Tests
{
    /// <summary>
    /// Test helper: runs the program's forms on one UI thread as Program.Main does, and answers
    /// the modal dialogs and message boxes they open.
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
}
