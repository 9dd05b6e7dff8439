/*
 * Persists per-user preferences in the XML file named by Program.UserSettingsFile: a working
 * folder, a list of recently opened project paths and a list of favourite installation types.
 * Every public static method follows the same pattern: it creates the file with an empty
 * UserSettings root if the file is absent, loads the whole document, and reads or edits one child
 * element of the root; the writing methods then save it back. No state is kept between calls, so
 * each call sees whatever the file holds at that moment, and the calls can come in any order.
 * Reading the recent projects also prunes entries whose files no longer exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public class UserSettings
    {
        /// <summary>
        /// Overwrites the first WorkingFolder child of the root if one exists and otherwise appends
        /// a new one, so repeated calls keep a single stored value.
        /// </summary>
        public static void AddOrUpdateWorkingFolder(string workingFolder)
        {
            string config = Program.UserSettingsFile;

            // A missing file becomes a document holding only an empty UserSettings element, so the
            // Load below always has a root to parse; the same block opens every method.
            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            // The whole file is read on each call, and a malformed file makes Load throw before
            // any setting is read or changed.
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var tWorkingFolder = root.Element("WorkingFolder");
                if (tWorkingFolder != null)
                {
                    tWorkingFolder.Value = workingFolder;
                }
                else
                {
                    root.Add(new XElement("WorkingFolder", workingFolder));
                }

                root.Save(config);
            }
        }
        /// <summary>
        /// Returns the text of the first WorkingFolder element, or an empty string when none has
        /// been stored; apart from creating a missing file it writes nothing.
        /// </summary>
        public static string GetWorkingFolder()
        {
            var result = string.Empty;
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var tWorkingFolder = root.Element("WorkingFolder");
                if (tWorkingFolder != null)
                {
                    result = tWorkingFolder.Value;
                }
            }
            return result;
        }
        /// <summary>
        /// Same lookup for CatalogDataUpdateURL; no method in this class writes that element, so a
        /// value appears only if the file already contains one.
        /// </summary>
        public static string GetCatalogDataUpdateURL()
        {
            var result = string.Empty;
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var tCatalogDataUpdateURL = root.Element("CatalogDataUpdateURL");
                if (tCatalogDataUpdateURL != null)
                {
                    result = tCatalogDataUpdateURL.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the stored recent project paths in document order. As a side effect it drops
        /// every entry whose path no longer names an existing file and saves the pruned list.
        /// Example: entries A and B with B deleted from disk yield [A] and leave only A in the
        /// file.
        /// </summary>
        public static List<string> GetLastOpenProjects()
        {
            var result = new List<string>();
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var projectListNode = root.Element("LastOpenProjects");
                if (projectListNode != null)
                {
                    // ToList takes a snapshot, so calling Remove on a node does not disturb the
                    // live Elements enumeration.
                    foreach (var projectNode in projectListNode.Elements("Project").ToList())
                    {
                        string tProject = projectNode.Value;
                        // Check if the file exists
                        if (!File.Exists(tProject))
                        {
                            projectNode.Remove();
                        }
                        else
                        {
                            result.Add(tProject);
                        }
                    }
                }
            }
            // Saved even when nothing was pruned, so the file is rewritten on every call.
            root.Save(config);
            return result;
        }
        /// <summary>
        /// Appends the path as a new Project element and creates the LastOpenProjects container on
        /// first use. There is no duplicate check: adding the same path twice stores it twice, and
        /// GetLastOpenProjects then returns it twice.
        /// </summary>
        public static void AddLastOpenProject(string project)
        {
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }

            XElement root = XElement.Load(config);
            if (root != null)
            {
                // Only the first LastOpenProjects element is used if several exist.
                var projectListNode = root.Element("LastOpenProjects");
                if (projectListNode != null)
                {
                    projectListNode.Add(new XElement("Project", project));
                }
                else
                {
                    XElement tLastOpenProjects = new XElement("LastOpenProjects");
                    root.Add(tLastOpenProjects);
                    tLastOpenProjects.Add(new XElement("Project", project));
                }
            }
            root.Save(config);
        }
        /// <summary>
        /// Deletes every Project element whose text equals any path in the list, using
        /// case-sensitive string equality; paths that are not present are ignored, but the file is
        /// still saved.
        /// </summary>
        public static void RemoveLastOpenProjects(List<string> projects)
        {
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var projectListNode = root.Element("LastOpenProjects");
                if (projectListNode != null)
                {
                    foreach (var project in projects)
                    {
                        // A new snapshot is taken for each requested path because earlier passes
                        // may already have removed nodes.
                        foreach (var projectNode in projectListNode.Elements("Project").ToList())
                        {
                            if (project == projectNode.Value)
                            {
                                projectNode.Remove();
                            }
                        }
                    }
                }
            }
            root.Save(config);
        }


        /// <summary>
        /// Returns installation type names in document order without pruning or saving; a missing
        /// container gives an empty list.
        /// </summary>
        public static List<string> GetFavoriteInstallationTypes()
        {
            var result = new List<string>();
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var favoriteListNode = root.Element("FavoriteInstallationTypes");
                if (favoriteListNode != null)
                {
                    foreach (var installationTypeNode in favoriteListNode.Elements("InstallationType"))
                    {
                        string tInstallationType = installationTypeNode.Value;
                        result.Add(tInstallationType);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Appends in the same way as AddLastOpenProject and creates the FavoriteInstallationTypes
        /// container when it is missing; duplicates are stored as given.
        /// </summary>
        public static void AddFavoriteInstallationType(string installationType)
        {
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }

            XElement root = XElement.Load(config);
            if (root != null)
            {
                var favoriteListNode = root.Element("FavoriteInstallationTypes");
                if (favoriteListNode != null)
                {
                    favoriteListNode.Add(new XElement("InstallationType", installationType));
                }
                else
                {
                    XElement tFavoriteInstallationTypes = new XElement("FavoriteInstallationTypes");
                    root.Add(tFavoriteInstallationTypes);
                    tFavoriteInstallationTypes.Add(new XElement("InstallationType", installationType));
                }
            }
            root.Save(config);
        }
        /// <summary>
        /// Removes all InstallationType entries whose text exactly equals the argument, so
        /// duplicate entries go together; an unmatched name leaves the list unchanged, though the
        /// file is still rewritten.
        /// </summary>
        public static void RemoveFaFavoriteInstallationType(string installationType)
        {
            string config = Program.UserSettingsFile;

            if (!File.Exists(config))
            {
                using (XmlWriter writer = XmlWriter.Create(config))
                {
                    writer.WriteStartElement("UserSettings");
                    writer.WriteEndElement();
                }
            }
            XElement root = XElement.Load(config);
            if (root != null)
            {
                var favoriteListNode = root.Element("FavoriteInstallationTypes");
                if (favoriteListNode != null)
                {
                    foreach (var installationTypeNode in favoriteListNode.Elements("InstallationType").ToList())
                    {
                        if (installationType == installationTypeNode.Value)
                        {
                            installationTypeNode.Remove();
                        }
                    }
                }
            }
            root.Save(config);
        }
    }
}
