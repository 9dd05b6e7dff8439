/*
 * Starts the program and checks that the installation type gallery groups the catalog's types by
 * category. The grid's top-level rows equal the category count, and its DataGridView rows add one
 * row per type.
 */
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void MainWindow_ShowsTheCatalogsInstallationTypesByCategory()
        {
            App.Run(() =>
            {
                var main = App.Start();
                var gallery = App.Field<UltraGrid>(main, "ugInstallationTypeList");
                Assert.Equal(App.Catalog.InstTypeCategory.Rows.Count, gallery.Rows.Count);
                // Each type is shown under its category.
                Assert.Equal(App.Catalog.InstTypeCategory.Rows.Count + App.Catalog.InstType.Rows.Count, ((System.Windows.Forms.DataGridView)gallery).RowCount);
                App.Close();
            });
        }
    }
}
