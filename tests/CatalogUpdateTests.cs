/*
 * Runs the program's internal catalog preparation against a local CatalogUpdateServer and checks
 * both that it downloads and that it skips. The server runs on a free loopback port and serves a
 * folder next to the test binaries. The program's update URL setting is pointed at it through
 * reflection. PrepareCatalog is run twice with the same splash screen. The first run must copy
 * Border.pdf and CatalogData.cdb byte for byte. The second run must leave a local PDF alone when
 * its length and write time still match, even though its contents were changed.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BELLANIX.JALBEVAN.DrawingApp;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    public class CatalogUpdateTests
    {
        [Fact]
        public void PrepareCatalog_DownloadsFromTheServerAndSkipsAnUnchangedFile()
        {
            // Binding to port 0 lets the system choose an unused port. The listener is stopped at
            // once so the server can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string served = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CatalogUpdateServer.CatalogUpdateServer.FolderName);
            var server = new CatalogUpdateServer.CatalogUpdateServer(served, port);
            server.Start();

            // Program, its settings and the splash are internal to the program.
            Assembly app = typeof(UserSettings).Assembly;
            Type program = app.GetType("BELLANIX.JALBEVAN.DrawingApp.Program");
            // Settings.Default is reached by reflection because the type is internal. Setting the
            // indexer changes the URL only for this process, so PrepareCatalog reads the test
            // server's address.
            var settings = (ApplicationSettingsBase)app.GetType("BELLANIX.JALBEVAN.DrawingApp.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["CatalogDataUpdateURL"] = "http://127.0.0.1:" + port + "/";
            MethodInfo prepareCatalog = program.GetMethod("PrepareCatalog", BindingFlags.NonPublic | BindingFlags.Static);
            // Passing true lets Activator use a non-public parameterless constructor of the splash
            // screen.
            var splash = (IDisposable)Activator.CreateInstance(app.GetType("BELLANIX.JALBEVAN.DrawingApp.SplashScreen"), true);

            string dataPath = (string)program.GetProperty("DataPath").GetValue(null);
            string local = Path.Combine(dataPath, "TemplatePDF", "Border.pdf");
            // The data folder may not exist yet on a clean machine. Deleting the old Border.pdf
            // forces the first PrepareCatalog to fetch it.
            Directory.CreateDirectory(dataPath);
            if (File.Exists(local))
                File.Delete(local);
            try
            {
                prepareCatalog.Invoke(null, new object[] { splash });
                Assert.Equal(File.ReadAllBytes(Path.Combine(served, "TemplatePDF", "Border.pdf")), File.ReadAllBytes(local));
                Assert.Equal(File.ReadAllBytes(Path.Combine(served, "CatalogData.cdb")), File.ReadAllBytes(Path.Combine(dataPath, "CatalogData.cdb")));

                // Same length and time as listed: kept, though its bytes now differ.
                DateTime time = File.GetLastWriteTimeUtc(local);
                // Zeros of the same length replace the downloaded bytes, so a second download
                // would be visible as non-zero data.
                File.WriteAllBytes(local, new byte[new FileInfo(local).Length]);
                // Restoring the UTC write time makes the file match its listing in both length and
                // time.
                File.SetLastWriteTimeUtc(local, time);
                prepareCatalog.Invoke(null, new object[] { splash });
                // Every byte still being zero shows the unchanged-looking file was not fetched
                // again.
                Assert.All(File.ReadAllBytes(local), b => Assert.Equal(0, b));
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so the server's port and the splash
                // screen are released.
                File.Delete(local);
                splash.Dispose();
                server.Stop();
            }
        }
    }
}
