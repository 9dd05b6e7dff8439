using System.IO;

namespace BELLANIX.JALBEVAN.CatalogData.Properties
{
    /// <summary>
    /// The catalog's SQL scripts, embedded from Properties/*.sql: the schema and the initial data
    /// that UpdatableCatalogDataSet runs when it creates a catalog.
    /// </summary>
    internal static class Resources
    {
        internal static string CreateTables
        {
            get { return ReadScript("CreateTables.sql"); }
        }

        internal static string InsertInitialData
        {
            get { return ReadScript("InsertInitialData.sql"); }
        }

        private static string ReadScript(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("BELLANIX.JALBEVAN.CatalogData.Properties." + name))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
