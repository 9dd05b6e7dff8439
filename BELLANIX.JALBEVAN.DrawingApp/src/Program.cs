/*
 * Starts the desktop drawing application and holds its shared state. It first clears SQLite
 * environment variables and applies an optional style library. Then, behind a splash screen, it
 * brings the local catalog database up to date from a remote XML manifest and reopens the projects
 * listed in the user settings file, and only after that runs the main form. The static properties
 * give the rest of the program the catalog data set, the open-project dictionary, the main form
 * and the data-folder paths. The fields behind them are filled only by the steps Main runs, so
 * they must not be read before Main gets there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Infragistics.Win.AppStyling;

using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Static holder for startup logic and the application-wide objects that the properties below
    /// return.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Set at the end of PrepareCatalog, so it is null until that step of Main has run.
        /// </summary>
        static CatalogDataSet _dsCatalog;
        /// <summary>
        /// Created by PrepareLastOpenProjects and keyed by the project file path read from the user
        /// settings file.
        /// </summary>
        static Dictionary<string, ProjectContext> _dicProjects;
        /// <summary>
        /// Assigned only after the splash screen has closed; the same instance also becomes the
        /// parent for CommonMessageBox dialogs.
        /// </summary>
        static MainForm _appMainForm;

        #region Properties

        public static string AssemblyPath
        {
            get
            {
                // A host without an entry assembly (a test runner's domain) has the files in its base folder.
                if (Assembly.GetEntryAssembly() == null) return AppDomain.CurrentDomain.BaseDirectory;
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));
            }
        }

        /// <summary>
        /// Per-machine folder under the common application data location; the catalog database,
        /// user settings, images and templates all live below it.
        /// </summary>
        public static string DataPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ElriVex", "JALBEVAN");
            }
        }

        public static CatalogDataSet Catalog
        {
            get
            {
                return _dsCatalog;
            }
        }

        /// <summary>
        /// XML file whose LastOpenProjects element lists project paths; PrepareLastOpenProjects
        /// creates it with an empty root when it is absent.
        /// </summary>
        public static string UserSettingsFile
        {
            get
            {
                return Path.Combine(DataPath, "UserSettings.xml");
            }
        }

        public static string InstTypeImageFolder
        {
            get
            {
                return Path.Combine(DataPath, "InstTypeImage");
            }
        }

        public static string TemplatePDFFolder
        {
            get
            {
                return Path.Combine(DataPath, "TemplatePDF");
            }
        }

        public static Dictionary<string, ProjectContext> Projects
        {
            get { return _dicProjects; }
        }

        public static MainForm AppMainForm
        {
            get
            {
                return _appMainForm;
            }
        }

        #endregion

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before anything else so that UI-thread exceptions from every later step
            // reach CommonMessageBox.
            Application.ThreadException += Application_ThreadException;

            try
            {
                // 必須清除以下的SQLite環境設定，避免導致資料庫操作失敗
                string[] delEnvironmentVariables = new string[] { "AppendManifestToken_SQLiteProviderManifest", "DefaultFlags_SQLiteConnection",
                    "Force_SQLiteLog", "No_PreLoadSQLite", "No_SQLiteConnectionNewParser", "No_SQLiteFunctions", "PreLoadSQLite_BaseDirectory",
                    "PreLoadSQLite_ProcessorArchitecture", "PreLoadSQLite_NoSearchForDirectory", "PreLoadSQLite_UseAssemblyDirectory", "SQLite_ForceLogPrepare",
                    "TypeName_SQLiteProviderServices", "Use_SQLiteConvert_DefaultDbType", "Use_SQLiteConvert_DefaultTypeName" };
                // Snapshot of the current variables; only names present in it are cleared, so
                // absent ones are left untouched.
                System.Collections.IDictionary environmentVariables = Environment.GetEnvironmentVariables();
                foreach (string delEnvironmentVariable in delEnvironmentVariables)
                {
                    if (environmentVariables.Contains(delEnvironmentVariable))
                        Environment.SetEnvironmentVariable(delEnvironmentVariable, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure here stops the application before styles, forms or database work
                // begin.
                MessageBox.Show(ex.Message);
                return;
            }

            // Loaded before any form exists so every form created afterwards picks up the style
            // library.
            ApplyStyleLibrary();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The using block closes the splash screen before the main form is created and run.
            using (var ss = new SplashScreen())
            {
                ss.Show();
                ss.UpdateStatusLabel("Checking for update catalog data ...");

                #region Catalog

                PrepareCatalog(ss);
                #endregion

                #region Load Last Open Projects
                ss.UpdateStatusLabel("Loading previously open projects ...");
                // 前次工作區內已開啟的專案
                PrepareLastOpenProjects();

                #endregion

                // Keeps the splash screen visible for at least one second even when loading
                // finishes quickly.
                System.Threading.Thread.Sleep(1000);
            }

            _appMainForm = new MainForm();
            _appMainForm.TopLevel = true;
            CommonMessageBox.MainForm = _appMainForm;// Common 的訊息框統一以MainForm為父層
            Application.Run(_appMainForm);
        }

        private static void ApplyStyleLibrary()
        {
            // 若 Application ISL 有準備好，要套用 ISL。
            string ISLPath = Path.Combine(AssemblyPath, "BELLANIX.JALBEVAN.DrawingApp.isl");

            if (File.Exists(ISLPath))
            {
                StyleManager.Load(ISLPath);
            }
        }

        /// <summary>
        /// Opens a file or URL with the program the desktop has for it. Mono 6.8's shell execute
        /// never runs its xdg-open fallback, so on Unix xdg-open is started directly.
        /// </summary>
        public static System.Diagnostics.Process OpenFile(string path)
        {
            // The path is wrapped in quotes so a path containing spaces reaches xdg-open as one
            // argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            return System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Sends a HEAD request with a ten-second timeout and returns true only for status 200; any
        /// exception, including the WebException that GetResponse raises for error statuses or a
        /// timeout, yields false.
        /// </summary>
        private static bool IsUrlAlive(string url)
        {
            try
            {
                var request = WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 10000;
                var response = (HttpWebResponse)request.GetResponse();
                bool isOk = response.StatusCode == HttpStatusCode.OK;
                response.Close();
                return isOk;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Takes the update URL from the user settings, or falls back to the application settings.
        /// The manifest there names a FolderName and a list of File elements with FileName, Length
        /// and LastWriteTimeUtc_Binary attributes. Whatever happens to the update, the method ends
        /// by loading the local catalog.
        /// </summary>
        private static void PrepareCatalog(SplashScreen ss)
        {
            string CatDataPath = Path.Combine(DataPath, "CatalogData.cdb");
            Directory.CreateDirectory(DataPath);

            string CatUpdateLink = string.Empty;

            CatUpdateLink = UserSettings.GetCatalogDataUpdateURL();
            if (string.IsNullOrEmpty(CatUpdateLink))
            {
                CatUpdateLink = BELLANIX.JALBEVAN.DrawingApp.Properties.Settings.Default.CatalogDataUpdateURL;
            }

            // With no URL, or a server that does not answer the HEAD check, every download is
            // skipped and only the local catalog is loaded.
            if (!string.IsNullOrEmpty(CatUpdateLink) && IsUrlAlive(CatUpdateLink))
            {
                Uri CatUpdateLinkUri = new Uri(CatUpdateLink);

                System.Xml.Linq.XElement xeFolder = null;
                try
                {
                    using (var wc = new WebClient())
                    {
                        xeFolder = System.Xml.Linq.XElement.Parse(wc.DownloadString(CatUpdateLink));
                    }
                }
                catch
                {
                    // A failed download or parse leaves xeFolder null, so FolderName stays empty
                    // and no file is fetched.
                    ss.UpdateStatusLabel(string.Format("Failed to check catalog data."));
                }

                string FolderName = "";
                if (xeFolder != null)
                {
                    var xaFolderName = xeFolder.Element("FolderName");
                    if (xaFolderName != null)
                    {
                        FolderName = xaFolderName.Value;
                    }
                }

                if (!string.IsNullOrWhiteSpace(FolderName))
                {
                    var xaFiles = xeFolder.Element("Files");
                    if (xaFiles != null)
                    {

                        foreach (var item in xaFiles.Elements("File"))
                        {
                            var xaFilePath = item.Attribute("FileName");
                            var xaLength = item.Attribute("Length");
                            var xaTimestamp = item.Attribute("LastWriteTimeUtc_Binary");

                            // Entries missing any of the three attributes are skipped without a
                            // status message.
                            if (xaFilePath != null && xaLength != null && xaTimestamp != null)
                            {
                                string filename = xaFilePath.Value;
                                long length = Convert.ToInt64(xaLength.Value);
                                long timestamp = Convert.ToInt64(xaTimestamp.Value);

                                string LocalFile = Path.Combine(DataPath, filename.Replace("/", "\\"));
                                // Only the manifest's scheme, host and port are kept. For example,
                                // a file named img/a.png under FolderName cat is fetched from
                                // /cat/img/a.png on that same host and port.
                                string RemoteFile = string.Format("{0}://{1}:{2}/{3}/{4}", CatUpdateLinkUri.Scheme, CatUpdateLinkUri.Host, CatUpdateLinkUri.Port, FolderName, filename);

                                try
                                {
                                    // A manifest file name whose full path resolves outside
                                    // DataPath is reported as failed and never written.
                                    if (!IsPathInFolder(LocalFile, DataPath))
                                    {
                                        ss.UpdateStatusLabel(string.Format("Failed to download \"{0}\".", filename));
                                        continue;
                                    }

                                    if (!Directory.Exists(Path.GetDirectoryName(LocalFile)))
                                        Directory.CreateDirectory(Path.GetDirectoryName(LocalFile));

                                    // A file is skipped only when both its length and its exact
                                    // ToBinary last-write time equal the manifest values; any
                                    // difference triggers a download.
                                    if (File.Exists(LocalFile))
                                    {
                                        FileInfo fi = new FileInfo(LocalFile);
                                        if (fi.Length == length)
                                            if (fi.LastWriteTimeUtc.ToBinary() == timestamp) continue;
                                    }

                                    ss.UpdateStatusLabel(string.Format("Downloading \"{0}\" ...", filename));
                                    using (var wc = new WebClient())
                                    {

                                        byte[] bytes = wc.DownloadData(RemoteFile);
                                        // The catalog database is first written to a temporary
                                        // file and loaded with FillData. If loading throws, bytes
                                        // becomes null and the existing local catalog is left as
                                        // it was.
                                        if (filename == "CatalogData.cdb")
                                        {
                                            var tempFile = Path.GetTempFileName();
                                            File.WriteAllBytes(tempFile, bytes);
                                            try
                                            {
                                                using (var dsTemp = new CatalogDataSet(tempFile))
                                                {
                                                    dsTemp.FillData();
                                                }
                                            }
                                            catch
                                            {
                                                bytes = null;
                                            }
                                        }
                                        if (bytes != null)
                                        {
                                            File.WriteAllBytes(LocalFile, bytes);
                                            // Stamping the manifest's timestamp on the file makes
                                            // the next startup's comparison match, so an unchanged
                                            // file is not downloaded again.
                                            File.SetLastWriteTimeUtc(LocalFile, DateTime.FromBinary(timestamp));
                                        }
                                    }
                                }
                                catch
                                {
                                    // A failure on one file is shown on the splash screen and the
                                    // loop moves on to the next file.
                                    ss.UpdateStatusLabel(string.Format("Failed to download \"{0}\".", filename));
                                }
                            }
                        }
                    }
                }
            }

            // Loaded from the local path whether or not an update ran or succeeded.
            _dsCatalog = new CatalogDataSet(CatDataPath);

            _dsCatalog.FillData();
        }

        /// <summary>
        /// Appends exactly one separator to the folder, so a folder named Data does not match a
        /// sibling such as DataX\file. The comparison ignores case.
        /// </summary>
        private static bool IsPathInFolder(string path, string folder)
        {
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Makes sure the settings file exists, then removes every Project entry whose file is gone
        /// and saves the result. It then wraps each remaining path in a ProjectContext with its own
        /// ProjectDataSet.
        /// </summary>
        private static void PrepareLastOpenProjects()
        {
            _dicProjects = new Dictionary<string, ProjectContext>();

            if (!File.Exists(UserSettingsFile))
            {
                // A missing settings file is created with an empty UserSettings root so the Load
                // below always finds a document.
                using (var wrtUS = XmlWriter.Create(UserSettingsFile))
                {
                    wrtUS.WriteStartElement("UserSettings");
                    wrtUS.WriteEndElement();
                }
            }

            var xeUserSettings = System.Xml.Linq.XElement.Load(UserSettingsFile);

            if (xeUserSettings != null)
            {
                var xeLastOpenProjects = xeUserSettings.Element("LastOpenProjects");

                if (xeLastOpenProjects != null)
                {
                    // ToList copies the entries first, so removing an element does not disturb the
                    // enumeration.
                    foreach (var xeProject in xeLastOpenProjects.Elements("Project").ToList())
                    {
                        if (!File.Exists(xeProject.Value))
                        {
                            xeProject.Remove();
                        }
                    }

                    // The pruned list is written back only when a LastOpenProjects element exists.
                    xeUserSettings.Save(UserSettingsFile);
                }
            }

            // Read again after pruning, so only paths whose files existed are opened.
            var xeLastOpenProjects1 = xeUserSettings.Element("LastOpenProjects");

            if (xeLastOpenProjects1 != null)
            {
                foreach (var xeProject in xeLastOpenProjects1.Elements("Project"))
                {
                    string projFilePath = xeProject.Value;

                    ProjectContext context = new ProjectContext();

                    ProjectDataSet projDS = new ProjectDataSet(projFilePath);

                    context.ProjectDataSet = projDS;

                    _dicProjects.Add(projFilePath, context);
                }
            }
        }

        /// <summary>
        /// Handling this event shows UI-thread exceptions through CommonMessageBox and lets the
        /// application keep running.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            CommonMessageBox.ShowException(e.Exception);
        }
    }
}
