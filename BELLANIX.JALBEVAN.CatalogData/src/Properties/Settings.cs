using System.Configuration;

namespace BELLANIX.JALBEVAN.CatalogData.Properties
{
    /// <summary>
    /// Application settings of the catalog library. The table adapters take their default
    /// connection from here; UpdatableCatalogDataSet replaces it before every use.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings _defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return _defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("data source=CatalogData.cdb")]
        public string CatalogDataConnectionString
        {
            get { return (string)this["CatalogDataConnectionString"]; }
        }
    }
}
